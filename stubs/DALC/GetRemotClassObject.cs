// Stand-in for the maker's DALC remoting client library (not served): the remote data-access
// object that a DBType-2 server publishes. The server is not part of this installation: its
// calls answer that it is not there (the callers catch and log it).
using System;
using System.Data;

namespace DALC
{
    public class GetRemotClassObject : MarshalByRefObject
    {
        static Exception NoServer() { return new NotSupportedException("The DBType-2 data server is not part of this installation."); }

        public int ExecuteNonQueryRevisedData(string query, int companyId) { throw NoServer(); }
        public int ExecuteNonQueryRevisedData(string query, string value, int companyId) { throw NoServer(); }
        public DataSet GetRRCompanyData(string query) { throw NoServer(); }
        public DataSet GetRevisedReturnData(string query, int companyId) { throw NoServer(); }
    }
}
