/*
 * Holds a shared background-running flag and runs storage initialization.
 */
namespace FENDANIA.Common
{
    public static class App
    {
        public static bool AppRunningInBackground { get; set; }

        public static void Init()
        {
            Storage.Init();
        }
    }
}
