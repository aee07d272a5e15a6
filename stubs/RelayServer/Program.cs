// PLACEHOLDER (service issue)
namespace RelayServer { public static class Program { public static void Main(string[] args) { } } }
