// placeholder entry point until the stand-in server is written
public static class Program { public static void Main(string[] args) { } }
