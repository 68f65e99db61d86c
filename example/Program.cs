/*
 * Prints texts from AppStrings by name, reading each one as a non-public static string property
 * through reflection, optionally after setting AppStrings.Culture; exits with 1 on bad usage or on
 * any unknown name.
 */
using System;
using System.Globalization;
using System.Reflection;

namespace srcrepair.gui.Example {
    internal static class Program {
        // Prints AppStrings texts by name: [--culture NAME] TEXTNAME...
        private static int Main(string[] args) {
            int first = 0;
            // The culture pair is recognised only at the front; given `--culture ru-RU Foo`, names
            // start at index 2, while a lone `--culture` is taken as a text name.
            if (args.Length >= 2 && args[0] == "--culture") {
                AppStrings.Culture = new CultureInfo(args[1]);
                first = 2;
            }
            if (first >= args.Length) {
                Console.Error.WriteLine("usage: example [--culture NAME] TEXTNAME...");
                return 1;
            }
            int result = 0;
            for (int i = first; i < args.Length; i++) {
                PropertyInfo prop = typeof(AppStrings).GetProperty(args[i], BindingFlags.Static | BindingFlags.NonPublic);
                // An unknown name sets the exit code to 1, but the loop still prints the remaining
                // names.
                if (prop == null || prop.PropertyType != typeof(string)) {
                    Console.Error.WriteLine($"{args[i]}: no such text");
                    result = 1;
                    continue;
                }
                Console.WriteLine($"{args[i]}: {prop.GetValue(null)}");
            }
            return result;
        }
    }
}
