/*
 * Builds one list of three coordinate system names on the first call, under a lock, and returns
 * that same mutable list instance to every caller.
 */
using System;
using System.Collections.Generic;

namespace Jalterex.Gps
{
    public static class GpsCoordinates
    {
        static readonly object Locker = new object();
        static List<string> _coordSystemNames = null;

        public static List<String> GetList()
        {
            lock (Locker)
            {
                return _coordSystemNames ??
                       (_coordSystemNames = new List<string> { "LKS-94", "WGS-1984", "WGS-1984(°,\",')" });
            }
        }
    }
}
