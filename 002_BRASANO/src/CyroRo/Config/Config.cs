/*
 * Two public static debug switches, both false until code sets them.
 */
namespace CyroRo.Config {
    public static class Config {
        public static bool Debug_TraceProtocol = false;
        public static bool Debug_ShowJsonBuffer = false;
    }
}
