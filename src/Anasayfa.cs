using System.Configuration;
using System.Data.SqlClient;

namespace KomisyonHesabı
{
    public class Anasayfa
    {
        // The program's shared connection; its string is the "Komisyon" setting in App.config.
        public SqlConnection connect = new SqlConnection(ConfigurationManager.ConnectionStrings["Komisyon"].ConnectionString);
    }
}
