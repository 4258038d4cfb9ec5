/*
 * Prints localized resource text, with the first argument choosing the culture and the rest naming
 * entries to look up.
 */
using System;
using System.Globalization;
using System.Linq;
using Certify.Locales;

if (args.Length > 0)
{
    SR.Culture = new CultureInfo(args[0]);
}

Console.WriteLine(SR.About);
Console.WriteLine(string.Format(SR.ExpiryDateConverter_CertificateExpiresIn, 30));

foreach (var name in args.Skip(1))
{
    Console.WriteLine($"{name}: {SR.ResourceManager.GetString(name, SR.Culture) ?? "(no entry with this name)"}");
}
