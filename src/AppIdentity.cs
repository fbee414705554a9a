/*
 * Holds the application's name, version and window title as compile-time string constants.
 */
namespace CalraNor {
    public static class AppIdentity {
        public const string Name = "Jalvonor Sporenmesser";
        public const string Version = "1.11.1026.2";
        public const string WindowTitle = "Jalvonor Sporenmesser";
    }
}
