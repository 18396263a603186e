namespace Minevex
{
    /// <summary>
    /// The settings that Main sets at start and the managers read.
    /// </summary>
    public static class Config
    {
        public static bool DESIGNER_MODE = false;
        public static bool FPS_DISPLAY = false;
        public static bool LUA_BUNDLE_MODE = true;
        public static bool UI_BUNDLE_MODE = true;
        public static bool PACKAGE_BUNDLE_MODE = true;
        public static bool DEBUG = false;
        public static bool SECURE_TRANSFER = true;
        public static bool SECURE_SETTING = true;
        public static bool LUA_DEBUG = false;
        public static bool TEST_PANEL = false;
        public static bool GUIDE_DISABLE = false;

        /// <summary>
        /// The suffix of the columns in the language the game shows; CsvLua reads "name_tw" as "name".
        /// </summary>
        public static string LANGUAGE_COLUMN_SUFFIX = "_tw";
    }
}
