/*
 * Prints several texts from the Resources lookups and the width and height of the PHPLogo32 image,
 * then switches Resources.Culture to French and prints one more text.
 */
using System;
using System.Globalization;

namespace Web.Management.PHP.Example {
    internal static class Program {
        private static void Main() {
            Console.WriteLine(Resources.PHPPageTitle);
            Console.WriteLine(Resources.PHPPageDescription);
            Console.WriteLine(Resources.ConfigIssueDateTimeZoneNotSet);
            Console.WriteLine(Resources.ConfigIssueDateTimeZoneRecommend);
            var logo = Resources.PHPLogo32;
            Console.WriteLine("PHPLogo32: {0}x{1}", logo.Width, logo.Height);

            // Lookups after this line use the new culture, so it must come after the
            // default-culture lines above.
            Resources.Culture = new CultureInfo("fr-FR");
            Console.WriteLine("fr-FR: {0}", Resources.RuntimeLimitsPageTitle);
        }
    }
}
