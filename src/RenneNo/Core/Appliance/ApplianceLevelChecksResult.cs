/*
 * Holds what the appliance-level checks found, as public fields set by one of two constructors.
 * The eleven-argument constructor chains to the ten-argument one, then sets isMongoInstalled, so
 * that field is null only when the ten-argument form is used.
 */
namespace RenneNo.Core.Appliance
{
    /// <summary>
    /// What the background checks found on the appliance. isMongoInstalled is null when MongoDB is
    /// skipped.
    /// </summary>
    public sealed class ApplianceLevelChecksResult
    {
        public string strOSName;
        public bool isIisInstalled;
        public bool isIisComponentsEnabled;
        /// <summary>
        /// Five separate runtime flags, each copied from the constructor argument of the same
        /// position; the code gives them no other meaning.
        /// </summary>
        public bool isRuntimesInstalled_1;
        public bool isRuntimesInstalled_2;
        public bool isRuntimesInstalled_3;
        public bool isRuntimesInstalled_4;
        public bool isRuntimesInstalled_5;
        /// <summary>
        /// Nullable so that "not checked" (null) differs from "checked and absent" (false).
        /// </summary>
        public bool? isMongoInstalled;
        public bool isGHSInstalled;
        public bool isGDSSInstalled;

        /// <summary>
        /// The Mongo flag sits between the fifth runtime flag and isGHSInstalled, so positional
        /// callers shifting arguments would swap flags silently.
        /// </summary>
        public ApplianceLevelChecksResult(string strOSName, bool isIisInstalled, bool isIisComponentsEnabled, bool isRuntimesInstalled_1, bool isRuntimesInstalled_2, bool isRuntimesInstalled_3, bool isRuntimesInstalled_4, bool isRuntimesInstalled_5, bool isMongoInstalled, bool isGHSInstalled, bool isGDSSInstalled)
            : this(strOSName, isIisInstalled, isIisComponentsEnabled, isRuntimesInstalled_1, isRuntimesInstalled_2, isRuntimesInstalled_3, isRuntimesInstalled_4, isRuntimesInstalled_5, isGHSInstalled, isGDSSInstalled)
        {
            // Set after the chained constructor runs, which leaves this field at its default null.
            this.isMongoInstalled = isMongoInstalled;
        }

        public ApplianceLevelChecksResult(string strOSName, bool isIisInstalled, bool isIisComponentsEnabled, bool isRuntimesInstalled_1, bool isRuntimesInstalled_2, bool isRuntimesInstalled_3, bool isRuntimesInstalled_4, bool isRuntimesInstalled_5, bool isGHSInstalled, bool isGDSSInstalled)
        {
            this.strOSName = strOSName;
            this.isIisInstalled = isIisInstalled;
            this.isIisComponentsEnabled = isIisComponentsEnabled;
            this.isRuntimesInstalled_1 = isRuntimesInstalled_1;
            this.isRuntimesInstalled_2 = isRuntimesInstalled_2;
            this.isRuntimesInstalled_3 = isRuntimesInstalled_3;
            this.isRuntimesInstalled_4 = isRuntimesInstalled_4;
            this.isRuntimesInstalled_5 = isRuntimesInstalled_5;
            this.isGHSInstalled = isGHSInstalled;
            this.isGDSSInstalled = isGDSSInstalled;
        }
    }
}
