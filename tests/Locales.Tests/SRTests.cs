/*
 * Checks the resource accessor: each public static string property must return the non-empty entry
 * of its own name, a culture without a translation falls back to neutral text, and count messages
 * insert a number.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Certify.Locales;
using Xunit;

namespace Locales.Tests
{
    public class SRTests
    {
        [Fact]
        public void EveryPropertyReturnsTheEntryOfItsOwnName()
        {
            var properties = typeof(SR).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToList();

            // The count pins the number of string properties, so adding or removing an entry means
            // updating it.
            Assert.Equal(200, properties.Count);
            foreach (var property in properties)
            {
                var text = (string)property.GetValue(null);
                Assert.False(string.IsNullOrEmpty(text), property.Name);
                Assert.Equal(SR.ResourceManager.GetString(property.Name), text);
            }
            // Unknown names yield null, which the example program replaces with its own notice.
            Assert.Null(SR.ResourceManager.GetString("NoSuchName"));
        }

        [Fact]
        public void CultureWithoutTranslationFallsBackToNeutralText()
        {
            var neutral = SR.ResourceManager.GetString("Cancel", CultureInfo.InvariantCulture);
            try
            {
                SR.Culture = new CultureInfo("fr-FR");
                Assert.Equal(neutral, SR.Cancel);
            }
            finally
            {
                // Culture is static shared state; resetting it in finally keeps other tests on the
                // default culture.
                SR.Culture = null;
            }
        }

        [Theory]
        [InlineData(nameof(SR.ExpiryDateConverter_CertificateExpiredNDaysAgo))]
        [InlineData(nameof(SR.ExpiryDateConverter_CertificateExpiredNHoursAgo))]
        [InlineData(nameof(SR.ExpiryDateConverter_CertificateExpiresIn))]
        [InlineData(nameof(SR.ExpiryDateConverter_CertificateExpiresInNHours))]
        public void CountStringsTakeTheNumber(string name)
        {
            Assert.Contains("37", string.Format(SR.ResourceManager.GetString(name), 37));
        }
    }
}
