using RevisedReturn;
using RevisedReturn.BLL;

// The tests share the program's static state (open return, database settings, open forms): one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Points the program's data layer at the MariaDB that the README's set-up starts.</summary>
    static class Db
    {
        public static void UseMySql()
        {
            Class_Util.Global_DBType = 1;
            Class_Util.ServerName = "127.0.0.1";
            Class_Util.Port = "3306";
            Class_Util.DBMain = "TDSMain";
            Class_Util.DBRevisedMain = "TDSRevisedMain";
        }

        public static void Run(string sql)
        {
            new Class_BLL().ExecuteNonQuery(sql, Class_Util.DBMain);
        }
    }
}
