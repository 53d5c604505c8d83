/*
 * Holds a version string, its UpdateType and an integer Key, and orders instances by Key alone.
 */
using System;

namespace ConfigUtility.PatchConfigUtility
{
    internal struct VersionUpdate : IComparable
    {
        public string Version { get; set; }

        public UpdateType UpdateType { get; set; }

        public int Key { get; set; }

        public int CompareTo(object obj)
        {
            if (obj is VersionUpdate)
                return Key.CompareTo(((VersionUpdate)obj).Key);
            // Any argument that is not a VersionUpdate, null included, makes this instance sort
            // after it.
            return 1;
        }
    }
}
