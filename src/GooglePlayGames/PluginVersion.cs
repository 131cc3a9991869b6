namespace GooglePlayGames
{
    /// <summary>
    /// Play Game Services Plugin version information.
    /// </summary>
    public class PluginVersion
    {
        /// <summary>
        /// The Plugin version int.
        /// 
        /// This is an int in the form:  MMmmbb where
        /// MM is the major version (starting at 10)
        /// mm is the minor version  (starting at 00)
        /// bb is the bug fix (starting at 00)
        /// 
        /// If any bugs are fixed, the last two digits should
        /// be incremented.  Should we need to increment
        /// the minor version, you'd see something like
        /// 10101 -> 10200
        /// </summary>
        public const int VersionInt = 2306;

        /// <summary>
        /// The version string expected when building the external
        /// jar project.
        /// </summary>
        public const string VersionString = "0.9.02";

        /// <summary>
        /// The minimum expected version of GmsCore
        /// This is the version code published on Google Play
        /// for this release.
        /// </summary>
        public const long MinGmsCoreVersionCode = 4452000;
    }
}
