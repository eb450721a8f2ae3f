using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KomisyonHesabı;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Komisyonum.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so the constructor and Dispose run around every
    /// test while one StandIn serves the whole class.
    /// </summary>
    public class AyarlarTests : IClassFixture<StandIn>, IDisposable
    {
        ayarlar form;

        public AyarlarTests(StandIn server)
        {
            Query("Delete from Acentedet");
        }

        public void Dispose()
        {
            // The null check covers tests that never call Open.
            form?.Close();
        }

        static string[] Query(string sql, params string[] values)
        {
            using (var connection = new SqlConnection(StandIn.ConnectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, (object)values[i] ?? DBNull.Value);
                connection.Open();
                var rows = new List<string>();
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => reader[i].ToString())));
                return rows.ToArray();
            }
        }

        /// <summary>
        /// One row per call; an omitted staff member or company stays NULL, so Seed("Mapfre")
        /// stores an agency alone and Seed("Anadolu", "Ahmet") stores one staff member of Anadolu.
        /// </summary>
        static void Seed(string acente, string teknik = null, string sigorta = null)
        {
            Query("Insert into Acentedet (Acente,Teknik_Personel,Sigorta_Sirketi) values (@p0,@p1,@p2)", acente, teknik, sigorta);
        }

        void Open()
        {
            form = new ayarlar();
            form.Show();
        }

        /// <summary>
        /// Searches all nested controls; a name that matches none makes the [0] index throw.
        /// </summary>
        T Get<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        ComboBox Box(string name) => Get<ComboBox>(name);

        bool Shown(string button) => Get<Button>(button).Visible;

        string[] Items(string box) => Box(box).Items.Cast<object>().Select(item => item.ToString()).ToArray();

        // Types into the box's edit part, which picks no item from its list.
        void Type(string box, string text)
        {
            // The field is private to the WinForms implementation; if it is missing, GetField
            // gives null and this line throws.
            var edit = (TextBox)typeof(ComboBox).GetField("textbox_ctrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Box(box));
            edit.Text = text;
        }

        // Clicks the button and returns what the message box said; a timer closes the modal box.
        string Click(string button)
        {
            string message = null;
            // The timer ticks on the UI thread inside the modal box's own message loop, so it runs
            // while PerformClick is still blocked.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(open => !(open is ayarlar)).ToList())
                {
                    // Reads the shown text from the box's private field and closes the box, which
                    // lets PerformClick return; a click that shows no box leaves message null.
                    message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();
            Get<Button>(button).PerformClick();
            timer.Dispose();
            return message;
        }

        [Fact]
        public void StartListsStoredAgencies()
        {
            Seed("Anadolu");
            // A second Anadolu row holding staff must not add a second Anadolu item.
            Seed("Anadolu", "Ahmet");
            Seed("Mapfre");
            Open();
            Assert.Equal(new[] { "Anadolu", "Mapfre" }, Items("comacente"));
        }

        [Fact]
        public void AddAgency()
        {
            Open();
            Box("comacente").Text = "Anadolu";
            Assert.True(Shown("btnacenteadd"));
            // A typed new agency leaves the staff and company boxes disabled.
            Assert.False(Box("comteknik").Enabled || Box("comsigorta").Enabled);
            Assert.Equal("Başarıyla Eklendi", Click("btnacenteadd"));
            Box("comacente").Text = "Mapfre";
            Assert.Equal("Başarıyla Eklendi", Click("btnacenteadd"));
            // The first agency added is stored with Admin true; Mapfre, added later, gets NULL,
            // which comes back as an empty column.
            Assert.Equal(new[] { "Anadolu|true", "Mapfre|" }, Query("Select Acente,Admin from Acentedet"));
            Assert.Equal(new[] { "Anadolu", "Mapfre" }, Items("comacente"));
        }

        [Fact]
        public void StoredAgencyIsNotAddedAgain()
        {
            Seed("Anadolu");
            Open();
            // Expects the check for a stored agency to ignore case.
            Type("comacente", "ANADOLU");
            Assert.False(Shown("btnacenteadd"));
            Type("comacente", "Mapfre");
            Seed("Mapfre"); // stored meanwhile, after the add button showed
            // Expects a fresh check at click time, which finds the row seeded after typing.
            Assert.Equal("Böyle Bir Acente Mevcut.", Click("btnacenteadd"));
            Assert.Single(Query("Select Acente from Acentedet where Acente=@p0", "Mapfre"));
        }

        [Fact]
        public void PickAgencyLoadsItsStaffAndCompanies()
        {
            Seed("Anadolu");
            Seed("Anadolu", "Ahmet");
            // With Mapfre's Veli and Anadolu's NULL columns seeded, the expected lists show that
            // each box holds only the selected agency's non-NULL values.
            Seed("Anadolu", null, "Axa");
            Seed("Mapfre", "Veli");
            Open();
            Box("comacente").SelectedItem = "Anadolu";
            Assert.True(Shown("btnacented"));
            Assert.True(Box("comteknik").Enabled && Box("comsigorta").Enabled);
            Assert.Equal(new[] { "Ahmet" }, Items("comteknik"));
            Assert.Equal(new[] { "Axa" }, Items("comsigorta"));
        }

        [Fact]
        public void AddStaff()
        {
            Seed("Anadolu", "Ahmet");
            Open();
            Box("comacente").SelectedItem = "Anadolu";
            Box("comteknik").Text = "Mehmet";
            Assert.Equal("Başarıyla Eklendi.", Click("btnteknitadd"));
            Assert.Equal(new[] { "Ahmet", "Mehmet" }, Items("comteknik"));
            Assert.Equal(new[] { "Anadolu" }, Query("Select Acente from Acentedet where Teknik_Personel=@p0", "Mehmet"));

            Box("comteknik").Text = "Ahmet";
            // Typing a stored name swaps the add button for the delete button.
            Assert.True(Shown("btnteknikd") && !Shown("btnteknitadd"));
            Box("comteknik").Text = "Osman";
            Seed("Anadolu", "Osman");
            Assert.Equal("Böyle Bir Personel Mevcut", Click("btnteknitadd"));

            Box("comteknik").Text = new string('A', 101); // longer than the column: the insert fails
            Assert.Throws<SqlException>(() => Get<Button>("btnteknitadd").PerformClick());
            Box("comteknik").Text = "Hasan";
            Assert.Equal("Başarıyla Eklendi.", Click("btnteknitadd"));

            Box("comteknik").Text = "";
            Get<Button>("btnteknitadd").Visible = true; // the box hides it when empty; the handler checks as well
            Assert.Equal("Lütfen Boş Bırakmayınız!!", Click("btnteknitadd"));
        }

        [Fact]
        public void AddCompany()
        {
            Seed("Anadolu", null, "Axa");
            Open();
            Box("comacente").SelectedItem = "Anadolu";
            Box("comsigorta").Text = "Ergo";
            Assert.Equal("Şirket Başarıyla Eklendi", Click("btnsigortaadd"));
            Assert.Equal(new[] { "Axa", "Ergo" }, Items("comsigorta"));
            Box("comsigorta").Text = "Axa";
            Assert.True(Shown("btnsigortad") && !Shown("btnsigortaadd"));
            Box("comsigorta").Text = "Sompo";
            Seed("Anadolu", null, "Sompo");
            Assert.Equal("Böyle Bir Şirket Mevcut", Click("btnsigortaadd"));
        }

        [Fact]
        public void AgencyListStaysAfterAddingStaffOrCompany()
        {
            Seed("Anadolu");
            // Axa is stored here as an agency, not a company.
            Seed("Axa");
            Open();
            Box("comacente").SelectedItem = "Anadolu";
            Box("comteknik").Text = "Ahmet";
            Click("btnteknitadd");
            // Adding staff must neither duplicate nor drop agencies in the list.
            Assert.Equal(new[] { "Anadolu", "Axa" }, Items("comacente"));
            Box("comsigorta").Text = "Axa"; // a company named like another agency is still listed
            Click("btnsigortaadd");
            Assert.Equal(new[] { "Anadolu", "Axa" }, Items("comacente"));
            Assert.Equal(new[] { "Axa" }, Items("comsigorta"));
        }

        [Fact]
        public void TypedAgencyLoadsItsOwnLists()
        {
            Seed("Anadolu", "Ahmet");
            Seed("Mapfre", "Veli");
            Open();
            Type("comacente", "Mapfre");
            // A typed agency name that selects no item still loads that agency's staff.
            Assert.Equal(new[] { "Veli" }, Items("comteknik"));
            Box("comteknik").Text = "Osman";
            Click("btnteknitadd");
            // The new staff member is appended to Veli, so it went to Mapfre rather than to the
            // first stored agency.
            Assert.Equal(new[] { "Veli", "Osman" }, Items("comteknik"));
        }

        [Fact]
        public void DeleteAgencyWithItsStaffAndCompanies()
        {
            Seed("Anadolu", "Ahmet");
            Seed("Anadolu", null, "Axa");
            Seed("Mapfre");
            Open();
            Box("comacente").SelectedItem = "Anadolu";
            Assert.Equal("Başarıyla Silindi", Click("btnacented"));
            // Every Anadolu row goes, its staff and company rows included, while Mapfre's row
            // stays.
            Assert.Equal(new[] { "Mapfre" }, Query("Select Acente from Acentedet"));
            Assert.Equal(new[] { "Mapfre" }, Items("comacente"));
            Assert.False(Shown("btnacented"));
        }

        [Fact]
        public void DeleteStaff()
        {
            Seed("Anadolu", "Ahmet");
            Seed("Anadolu", "Veli");
            Seed("Mapfre", "Ahmet");
            Open();
            Box("comacente").SelectedItem = "Anadolu";
            Box("comteknik").Text = "Ahmet";
            Assert.Equal("Başarıyla Silindi.", Click("btnteknikd"));
            // Only Anadolu's Ahmet goes; Mapfre's Ahmet of the same name stays.
            Assert.Equal(new[] { "Anadolu|Veli", "Mapfre|Ahmet" }, Query("Select Acente,Teknik_Personel from Acentedet"));
            Assert.Equal(new[] { "Veli" }, Items("comteknik"));
            Assert.False(Shown("btnteknikd"));
        }

        [Fact]
        public void DeleteCompany()
        {
            Seed("Anadolu", null, "Axa");
            Seed("Anadolu", null, "Ergo");
            Seed("Mapfre", null, "Axa");
            Open();
            Box("comacente").SelectedItem = "Anadolu";
            Box("comsigorta").Text = "Axa";
            Assert.Equal("Şirket Başarıyla Silindi", Click("btnsigortad"));
            Assert.Equal(new[] { "Anadolu|Ergo", "Mapfre|Axa" }, Query("Select Acente,Sigorta_Sirketi from Acentedet"));
            Assert.Equal(new[] { "Ergo" }, Items("comsigorta"));
            Assert.False(Shown("btnsigortad"));
        }

        [Fact]
        public void CloseButtonEndsTheProgram()
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // Runs inside the Application.Run loop that Main starts and clicks the close
                // button of each ayarlar window.
                foreach (var window in Application.OpenForms.OfType<ayarlar>().ToList())
                    ((Button)window.Controls.Find("close", true)[0]).PerformClick();
            };
            timer.Start();
            typeof(ayarlar).Assembly.EntryPoint.Invoke(null, null); // returns once the window is closed
            timer.Dispose();
            // Passing means the close button ended Main's message loop and left no ayarlar window
            // open.
            Assert.Empty(Application.OpenForms.OfType<ayarlar>());
        }
    }
}
