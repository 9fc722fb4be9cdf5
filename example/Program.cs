using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using mbe.Properties;

namespace mbe.Example {
    // Prints every image resource of mbe.Properties.Resources: name, type and pixel size.
    // An optional argument names the culture to look the resources up in.
    internal static class Program {
        private static void Main(string[] args) {
            if (args.Length > 0) {
                Resources.Culture = CultureInfo.GetCultureInfo(args[0]);
            }
            foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)) {
                object value = property.GetValue(null);
                Size size;
                if (value is Icon icon) {
                    size = icon.Size;
                } else if (value is Image image) {
                    size = image.Size;
                } else {
                    continue;
                }
                Console.WriteLine("{0} {1} {2}x{3}", property.Name, value.GetType().FullName, size.Width, size.Height);
            }
        }
    }
}
