/*
 * Manages the agency (Acente) entries in the Acentedet table, along with each agency's technical
 * staff and insurance companies. On load, doldur fills comacente. As the agency text changes,
 * kontrol decides whether that agency exists; this toggles the add and delete buttons and, for an
 * existing agency, enables the staff and company boxes and refills them through vericek. The staff
 * and company boxes work the same way, using personel and sirket to choose between add and delete.
 * Each query helper opens fr.connect and closes it in finally, and passes its result back through
 * the kontrolv1–3 fields, which the handlers usually reset to true after reading.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace KomisyonHesabı
{
    public partial class ayarlar : Form
    {
        
        /// <summary>
        /// Created only so its connect connection can be used; every helper opens and closes it, so
        /// helpers must run one after another, never nested, or Open would be called on an already
        /// open connection.
        /// </summary>
        Anasayfa fr = new Anasayfa();
        /// <summary>
        /// Result of kontrol: false means the typed agency already exists. It starts true and is
        /// put back to true after use, so a lookup that returns no rows reads as "not present".
        /// </summary>
        bool kontrolv1 = true;
        /// <summary>
        /// Result of personel for the agency plus staff pair, with the same true/false meaning and
        /// reset rule as kontrolv1.
        /// </summary>
        bool kontrolv2 = true;
        /// <summary>
        /// Result of sirket for the agency plus company pair, with the same meaning and reset rule.
        /// </summary>
        bool kontrolv3 = true;
        public ayarlar()
        {
            this.InitializeComponent();
        }
        
        private void close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Looks up the agency typed in comacente and compares each returned row upper-cased. For
        /// example, typed "ankara" against stored "Ankara" both become "ANKARA", so kontrolv1 goes
        /// false. The flag follows the last row read, and with no rows it keeps its earlier value.
        /// </summary>
        private void kontrol(string metin)
        {
            fr.connect.Open();
            try
            {
                SqlCommand sorgula = new SqlCommand(metin, fr.connect);
                sorgula.Parameters.AddWithValue("@ac", comacente.Text.ToUpper());
                sorgula.CommandType = CommandType.Text;
                SqlDataReader data = sorgula.ExecuteReader();
                while (data.Read())
                {
                    string acen = data["Acente"].ToString().ToUpper();
                    if((comacente.Text.ToUpper() == acen))
                    {
                        kontrolv1 = false;
                    }
                    else
                    {
                        kontrolv1 = true;
                    }
                }
            }
            finally
            {
                fr.connect.Close();
            }
        }
        /// <summary>
        /// Same pattern as kontrol, but matches the agency and staff name together, lower-casing
        /// both sides, and writes kontrolv2.
        /// </summary>
        private void personel(string metin)
        {
            fr.connect.Open();
            try
            {
                SqlCommand sorgula = new SqlCommand(metin, fr.connect);
                sorgula.Parameters.AddWithValue("@ac", comacente.Text.ToLower());
                sorgula.Parameters.AddWithValue("@tek", comteknik.Text.ToLower());
                sorgula.CommandType = CommandType.Text;
                SqlDataReader data = sorgula.ExecuteReader();
                while (data.Read())
                {
                    string acen = data["Acente"].ToString().ToLower();
                    string teknik = data["Teknik_Personel"].ToString().ToLower();
                    if ((comacente.Text.ToLower() == acen) && (comteknik.Text.ToLower() == teknik))
                    {
                        kontrolv2 = false;
                    }
                    else
                    {
                        kontrolv2 = true;
                    }
                }
            }
            finally
            {
                fr.connect.Close();
            }
        }
        /// <summary>
        /// Fills comteknik and comsigorta from the rows of the agency named in lblac, so lblac must
        /// already mirror comacente. A null column reads as "" through ToString and is skipped, as
        /// is any value already listed, so each box gets distinct non-empty entries.
        /// </summary>
        private void vericek(string metin)
        {
            fr.connect.Open();
            try
            {
                SqlCommand sorgula = new SqlCommand(metin, fr.connect);
                sorgula.Parameters.AddWithValue("@ac", lblac.Text);
                sorgula.CommandType = CommandType.Text;
                SqlDataReader data = sorgula.ExecuteReader();
                while (data.Read())
                {
                    string tek = data["Teknik_Personel"].ToString();
                    string ss = data["Sigorta_Sirketi"].ToString();
                    if( !comteknik.Items.Contains(tek) && tek != "")
                    {
                        comteknik.Items.Add(tek);
                    }
                
                    if (!comsigorta.Items.Contains(ss) && ss != "")
                    {
                        comsigorta.Items.Add(ss);
                    }
                
                
                }
            }
            finally
            {
                fr.connect.Close();
            }
        }
        /// <summary>
        /// Same pattern as kontrol for the agency plus company pair, upper-casing both sides, and
        /// writes kontrolv3.
        /// </summary>
        private void sirket( string metin)
        {
            fr.connect.Open();
            try
            {
                SqlCommand sorgula = new SqlCommand(metin, fr.connect);
                sorgula.Parameters.AddWithValue("@ac", comacente.Text);
                sorgula.Parameters.AddWithValue("@sss", comsigorta.Text);
                sorgula.CommandType = CommandType.Text;
                SqlDataReader data = sorgula.ExecuteReader();
                while (data.Read())
                {
                    string acen = data["Acente"].ToString().ToUpper();
                    string sig = data["Sigorta_Sirketi"].ToString().ToUpper();
                    if ((comacente.Text.ToUpper() == acen) && (comsigorta.Text.ToUpper() == sig))
                    {
                        kontrolv3 = false;
                    }
                    else
                    {
                        kontrolv3 = true;
                    }
                }
            }
            finally
            {
                fr.connect.Close();
            }
        }
        /// <summary>
        /// Both branches insert the agency with Alınacak and Verilecek set to 0, then clear and
        /// reload the lists. Setting comacente.Text to "" afterwards raises comacente_TextChanged,
        /// which hides the add and delete buttons.
        /// </summary>
        private void btnacenteadd_Click(object sender, EventArgs e)
        {          
            // An empty agency list runs no duplicate check and binds Admin to "true"; later
            // agencies go through kontrol and are inserted without Admin.
            if (comacente.Items.Count < 1)
            {
                ekle("Insert into Acentedet (Acente,Admin,Alınacak,Verilecek) values (@ac,@ad,0,0)");
                MessageBox.Show("Başarıyla Eklendi");
                comteknik.Items.Clear();
                comsigorta.Items.Clear();
                comacente.Items.Clear();
                doldur("Select Acente from Acentedet");
                comacente.Text = "";
            }
            else
            {
                kontrol("Select Acente from Acentedet where Acente=@ac");
                if (kontrolv1 == true)
                {
                    comteknik.Items.Clear();
                    comsigorta.Items.Clear();
                    comacente.Items.Clear();
                    ekle("Insert into Acentedet (Acente,Alınacak,Verilecek) values (@ac,0,0)");
                    MessageBox.Show("Başarıyla Eklendi");
                    doldur("Select Acente from Acentedet");
                    comacente.Text = "";
                }
                else
                {
                    MessageBox.Show("Böyle Bir Acente Mevcut.");
                }
            }
            
        }
        /// <summary>
        /// Clears and refills comacente with distinct, non-empty Acente values; the current text is
        /// what the other handlers check against.
        /// </summary>
        private void doldur(string metin)
        {
            comacente.Items.Clear();
            fr.connect.Open();
            try
            {
                SqlCommand sorgula = new SqlCommand(metin, fr.connect);
                sorgula.Parameters.AddWithValue("@ac", comacente.Text);
                sorgula.CommandType = CommandType.Text;
                SqlDataReader data = sorgula.ExecuteReader();
                while (data.Read())
                {
                    string aa = data["Acente"].ToString();
                    if(!comacente.Items.Contains(aa) && aa!= "")
                    {
                        comacente.Items.Add(data["Acente"]);
                    }
                
                }
            }
            finally
            {
                fr.connect.Close();
            }
        }
        /// <summary>
        /// Reloads the child lists for the agency in lblac.
        /// </summary>
        private void doldurv1(string metin)
        {
            fr.connect.Open();
            try
            {
                SqlCommand sorgula = new SqlCommand(metin, fr.connect);
                sorgula.Parameters.AddWithValue("@ac", lblac.Text);
                sorgula.CommandType = CommandType.Text;
                SqlDataReader data = sorgula.ExecuteReader();
                while (data.Read())
                {             
                    // Staff names are added without a Contains check, unlike companies, so callers
                    // clear comteknik before calling this.
                    if (( data["Teknik_Personel"].ToString() != ""))
                    {
                        comteknik.Items.Add(data["Teknik_Personel"]);
                    }
                    string ss = data["Sigorta_Sirketi"].ToString();
                    if (!comsigorta.Items.Contains(ss) && ss != "")
                    {
                        comsigorta.Items.Add(data["Sigorta_Sirketi"]);
                    }
                
                }
            }
            finally
            {
                fr.connect.Close();
            }
        }
        private void ekle( string ekletext)
        {
            fr.connect.Open();
            try
            {
                SqlCommand komut = new SqlCommand(ekletext, fr.connect);
                komut.Parameters.AddWithValue("@ac", comacente.Text);
                komut.Parameters.AddWithValue("@tek", comteknik.Text);
                komut.Parameters.AddWithValue("@ss", comsigorta.Text);
                komut.Parameters.AddWithValue("@ad", "true");
                komut.ExecuteNonQuery();
            }
            finally
            {
                fr.connect.Close();
            }
        }

        /// <summary>
        /// Only the agency list is filled here; the staff and company boxes start disabled and stay
        /// so until an existing agency is entered.
        /// </summary>
        private void ayarlar_Load(object sender, EventArgs e)
        {
            doldur("Select Acente from Acentedet");
        } // My Settings Form 

        /// <summary>
        /// The pair is checked again at click time, so a staff entry already stored is refused even
        /// if the button is showing. The inserted row sets only Acente and Teknik_Personel.
        /// </summary>
        private void btnteknitadd_Click(object sender, EventArgs e) //Add Btton
        {
            personel("Select Acente,Teknik_Personel from Acentedet where Acente=@ac and Teknik_Personel=@tek");
            if (comteknik.Text != "")
            {
                if (kontrolv2 == true)
                {
                    comteknik.Items.Clear();
                    comsigorta.Items.Clear();
                    ekle("Insert into Acentedet (Acente,Teknik_Personel) values (@ac,@tek)");
                    MessageBox.Show("Başarıyla Eklendi.");
                    doldurv1("Select Acente,Teknik_Personel,Sigorta_Sirketi from Acentedet where Acente=@ac");
                    // Clearing the text raises comteknik_TextChanged, which hides both staff
                    // buttons.
                    comteknik.Text = "";
                }
                else
                {
                    MessageBox.Show("Böyle Bir Personel Mevcut");
                }
                // Reset so the next check starts from "not present".
                kontrolv2 = true;
            }
            else
            {
                MessageBox.Show("Lütfen Boş Bırakmayınız!!");
            }
        } //Personel Ekleme

        /// <summary>
        /// Runs on every edit, including to empty. It shows the add button for a new pair and the
        /// delete button for an existing one, and hides both when the text is empty.
        /// </summary>
        private void comteknik_TextChanged(object sender, EventArgs e) //Teknik Personel Textinin Değişmesi
        {
            personel("Select Acente,Teknik_Personel from Acentedet where Acente=@ac and Teknik_Personel=@tek");
            if (comteknik.Text != "")  //eğer tekniktext dolarsa ekle butonu gözükür
            {
                if (kontrolv2 == true) //Rahat ekleyebilir.
                {
                    btnteknitadd.Visible = true;
                    btnteknikd.Visible = false;
                }
                else
                {                
                    btnteknikd.Visible = true;
                    btnteknitadd.Visible = false;
                }
            }
            else
            {
                btnteknitadd.Visible = false;
                btnteknikd.Visible = false;
            }
            kontrolv2 = true;
        }
        /// <summary>
        /// Mirrors the staff add: the check runs at click time, and the inserted row sets only
        /// Acente and Sigorta_Sirketi; clearing comsigorta.Text afterwards hides its buttons
        /// through comsigorta_TextChanged.
        /// </summary>
        private void btnsigortaadd_Click(object sender, EventArgs e) //Şirket Ekleme
        {
            sirket("Select Acente,Sigorta_Sirketi from Acentedet where Acente=@ac and Sigorta_Sirketi=@sss");
            if(comsigorta.Text != "" )
            {
                if(kontrolv3 == true)
                {
                    comteknik.Items.Clear();
                    comsigorta.Items.Clear();
                    ekle("Insert into Acentedet (Acente,Sigorta_Sirketi) values (@ac,@ss)");
                    MessageBox.Show("Şirket Başarıyla Eklendi");
                    doldurv1("Select Acente,Teknik_Personel,Sigorta_Sirketi from Acentedet where Acente=@ac");
                    comsigorta.Text = "";
                }
                else
                {
                    MessageBox.Show("Böyle Bir Şirket Mevcut");
                }
                kontrolv3 = true;
            }
            else
            {
                MessageBox.Show("Lütfen Boş Bırakmayınız!!");
            }
            

        }

        /// <summary>
        /// Same add/delete toggle as comteknik_TextChanged, driven by sirket and kontrolv3.
        /// </summary>
        private void comsigorta_TextChanged(object sender, EventArgs e) //Sigorta Textbox Değiştiğinde
        {
            sirket("Select Acente,Sigorta_Sirketi from Acentedet where Acente=@ac and Sigorta_Sirketi=@sss");
            if(comsigorta.Text !="")
            {
                if(kontrolv3 == true)
                {
                    btnsigortaadd.Visible = true;
                    btnsigortad.Visible = false;
                }
                else
                {
                    btnsigortad.Visible = true;
                    btnsigortaadd.Visible = false;
                }
            }
            else
            {
                btnsigortaadd.Visible = false;
                btnsigortad.Visible = false;
            }
            kontrolv3 = true;
        }
        /// <summary>
        /// Keeps lblac in step with a picked agency, since vericek and doldurv1 read the agency
        /// from lblac.
        /// </summary>
        private void comacente_SelectedValueChanged(object sender, EventArgs e)
        {
            lblac.Text = comacente.Text;
        }

        

        /// <summary>
        /// Unlike comacente_TextChanged, this enables and reloads the staff and company boxes
        /// whenever the text is non-empty, whether or not the agency exists. kontrolv1 is reset
        /// only inside the non-empty branch.
        /// </summary>
        private void label2_TextChanged(object sender, EventArgs e)  //Acente Textboxi Değiştiğinde
        {
            if(comacente.Text != "")
            {
                kontrol("Select Acente from Acentedet where Acente=@ac");
                if (comacente.Text != "")
                {
                    if (kontrolv1 == true)
                    {
                        btnacenteadd.Visible = true;
                    }
                    else
                    {
                        btnacenteadd.Visible = false;
                    }
                    kontrolv1 = true;
                }
                else
                {
                    btnacenteadd.Visible = false;
                }
                comsigorta.Enabled = true;
                comteknik.Enabled = true;
                // Puts the caret at the end of the agency text with nothing selected.
                comacente.Select(comacente.Text.Length, 0);
                comteknik.Items.Clear();
                comsigorta.Items.Clear();
                vericek("Select Acente,Teknik_Personel,Sigorta_Sirketi from Acentedet where Acente=@ac");
            }
            else
            {
                btnacenteadd.Visible = false;
            }
        }

        /// <summary>
        /// For a new agency, shows the add button and disables and blanks the staff and company
        /// boxes. For an existing agency, shows the delete button, enables those boxes and reloads
        /// them.
        /// </summary>
        private void comacente_TextChanged(object sender, EventArgs e)
        {
            // Must come before vericek below, which reads the agency from lblac.
            lblac.Text = comacente.Text;
            kontrol("Select Acente from Acentedet where Acente=@ac");
            if( comacente.Text != "")
            {
                if(kontrolv1 == true )
                {
                    btnacenteadd.Visible = true;
                    comteknik.Enabled = false;
                    comsigorta.Enabled = false;
                    // Blanking these texts raises their TextChanged handlers, which hide the staff
                    // and company buttons.
                    comteknik.Text = "";
                    comsigorta.Text = "";
                    btnacented.Visible = false;
                }
                else
                {
                    btnacenteadd.Visible = false;
                    comteknik.Enabled = true;
                    comsigorta.Enabled = true;
                    btnacented.Visible = true;
                    comteknik.Items.Clear();
                    comsigorta.Items.Clear();
                    vericek("Select Acente,Teknik_Personel,Sigorta_Sirketi from Acentedet where Acente=@ac");
                }
            }
            else
            {
                btnacenteadd.Visible = false;
                btnacented.Visible = false;
            }
            kontrolv1 = true;
        }

        /// <summary>
        /// Same logic as comacente_TextChanged, except that it leaves lblac alone and, on empty
        /// text, hides only the add button.
        /// </summary>
        private void comacente_SelectedIndexChanged(object sender, EventArgs e)
        {
            kontrol("Select Acente from Acentedet where Acente=@ac");
            if (comacente.Text != "")
            {
                if (kontrolv1 == true)
                {
                    btnacenteadd.Visible = true;
                    comteknik.Enabled = false;
                    comsigorta.Enabled = false;
                    btnacented.Visible = false;
                    comteknik.Text = "";
                    comsigorta.Text = "";
                }
                else
                {
                    btnacenteadd.Visible = false;
                    comteknik.Enabled = true;
                    comsigorta.Enabled = true;
                    btnacented.Visible = true;
                    comteknik.Items.Clear();
                    comsigorta.Items.Clear();
                    vericek("Select Acente,Teknik_Personel,Sigorta_Sirketi from Acentedet where Acente=@ac");
                }
            }
            else
            {
                btnacenteadd.Visible = false;
            }
            kontrolv1 = true;
        }

        private void btnacented_Click(object sender, EventArgs e)
        {
            // All of the agency's rows go, so its staff and companies go with it.
            ekle("Delete from Acentedet where Acente=@ac");
            MessageBox.Show("Başarıyla Silindi");
            comteknik.Items.Clear();
            comsigorta.Items.Clear();
            doldur("Select Acente from Acentedet");
            comacente.Text = "";
            btnacented.Visible = false;
        }

        /// <summary>
        /// Removes every row matching the agency and staff name. It then clears and reloads both
        /// child lists through doldurv1, because doldurv1 does not clear them itself.
        /// </summary>
        private void btnteknikd_Click(object sender, EventArgs e)
        {
            ekle("Delete from Acentedet where Acente=@ac and Teknik_Personel=@tek");
            MessageBox.Show("Başarıyla Silindi.");
            comteknik.Items.Clear();
            comsigorta.Items.Clear();
            doldurv1("Select Acente,Teknik_Personel,Sigorta_Sirketi from Acentedet where Acente=@ac");
            comteknik.Text = "";
            btnteknikd.Visible = false;
        }

        /// <summary>
        /// Removes every row matching the agency and company, then reloads both child lists the
        /// same way as the staff delete.
        /// </summary>
        private void btnsigortad_Click(object sender, EventArgs e)
        {
            ekle("Delete from Acentedet where Acente=@ac and Sigorta_Sirketi=@ss");
            MessageBox.Show("Şirket Başarıyla Silindi");
            comteknik.Items.Clear();
            comsigorta.Items.Clear();
            doldurv1("Select Acente,Teknik_Personel,Sigorta_Sirketi from Acentedet where Acente=@ac");
            comsigorta.Text = "";
            btnsigortad.Visible = false;
        }

        /// <summary>
        /// Wired to comteknik's selection event but does nothing; picking an item still changes the
        /// text, so comteknik_TextChanged updates the buttons.
        /// </summary>
        private void comteknik_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
