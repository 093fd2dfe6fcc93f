// Stand-in for the maker's DALC remoting client library (not served): the remote data-access
// object that a DBType-2 server publishes. Its members join as callers are built.
using System;

namespace DALC
{
    public class GetRemotClassObject : MarshalByRefObject
    {
    }
}
