/*
 * Tests the Resource class: typed properties return their neutral text, every static string
 * property is non-empty, raw-key lookups match the properties or return null, and a culture
 * without its own text falls back to neutral.
 */
using System.Globalization;
using System.Reflection;
using Xunit;

namespace Connation.FrontendResources.Tests {

    public class ResourceTests {

        [Fact]
        public void TypedPropertiesReturnTheirText() {
            Assert.Equal("Account", Resource.Account);
            Assert.Equal("Disable Two-Factor Authentication", Resource.Disable_Two_Factor_Authentication);
            Assert.Equal("I'm sorry, I can't display anything until you", Resource.Im_sorry_I_can_t_display_anything_until_you);
            Assert.Equal("Resource.Issues is almost reaching 100", Resource.Resource_Issues_is_almost_reaching_100);
            // The placeholder stays unformatted in the stored text; callers fill it with
            // string.Format.
            Assert.Equal("Your report '{0}' is ready to download!", Resource.Your_report__0__is_ready_to_download_);
            Assert.Equal("Deleting this data will permanently remove your account, and this cannot be recovered.",
                Resource.Deleting_this_data_will_permanently_remove_your_account_and_this_cannot_be_recovered);
            // The trailing comma is part of the stored text, so splitting on commas yields a
            // thirteenth, empty entry.
            Assert.Equal("Jan,Feb,Mar,Apr,May,Jun,Jul,Aug,Sep,Oct,Nov,Dec,", Resource.Abbreviated_Month_Names);
        }

        [Fact]
        public void EveryPropertyFindsItsKey() {
            foreach (var property in typeof(Resource).GetProperties(BindingFlags.Public | BindingFlags.Static)) {
                // Only string properties are checked, so ResourceManager and Culture are skipped;
                // GetValue(null) works because the properties are static.
                if (property.PropertyType == typeof(string)) {
                    Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
                }
            }
        }

        [Fact]
        public void GetStringFindsTheTextByKeyAndNullForAnUnknownKey() {
            // The raw key keeps the apostrophe that the property name replaces with an underscore.
            Assert.Equal(Resource.Sorry_there_s_nothing_at_this_address, Resource.ResourceManager.GetString("Sorry_there's_nothing_at_this_address"));
            Assert.Equal("Sorry, there's nothing at this address.", Resource.Sorry_there_s_nothing_at_this_address);
            Assert.Null(Resource.ResourceManager.GetString("NoSuchKey"));
        }

        [Fact]
        public void AnotherCultureFallsBackToTheNeutralText() {
            // Culture is static, so the finally block resets it to null to keep other tests on the
            // default culture.
            Resource.Culture = new CultureInfo("fr-FR");
            try {
                Assert.Equal("Geothermal", Resource.Geothermal);
                Assert.Equal("Geothermal", Resource.ResourceManager.GetString("Geothermal", Resource.Culture));
            } finally {
                Resource.Culture = null;
            }
        }
    }
}
