/*
 * The version of the packaged and the downloadable resources, as kept in Files.txt:
 * "appVersion": {"major": 1, "minor": 0, "build": 0}. The major number is the installed program's:
 * resources can be updated only to a version with the same major number; a higher major number
 * needs a new install.
 */
using System;

namespace FrameworkRes.Version
{
    [Serializable]
    public class AppVersion
    {
        public int major;
        public int minor;
        public int build;

        public int CompareTo(AppVersion other)
        {
            if (major != other.major)
            {
                return major.CompareTo(other.major);
            }
            if (minor != other.minor)
            {
                return minor.CompareTo(other.minor);
            }
            return build.CompareTo(other.build);
        }

        /// <summary>
        /// True when other has the same major number and is not older than this one.
        /// </summary>
        public bool CanUpdateTo(AppVersion other)
        {
            return major == other.major && CompareTo(other) <= 0;
        }

        public bool IsHighVersionTo(AppVersion other)
        {
            return CompareTo(other) > 0;
        }

        public override string ToString()
        {
            return string.Format("{0}.{1}.{2}", major, minor, build);
        }
    }
}
