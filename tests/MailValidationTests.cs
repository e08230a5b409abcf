/*
 * Unit tests that pin the behaviour of MailValidation and the shape of the model interfaces. Each
 * check gets one passing input and several failing ones: empty strings, missing at-signs, null
 * entries, empty arrays and null arrays. A further test builds a GroupedInformations the same way
 * the example program does. The last test uses reflection to fix the method signatures.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MailServiceModelStandard.Models;
using Xunit;

namespace MailServiceModelStandard.Tests
{
    public class MailValidationTests
    {
        /// <summary>
        /// Builds a DaneEmail with only Adres set, which keeps the address arrays below short.
        /// </summary>
        private static MailSerwisOpcje.DaneEmail Email(string adres)
        {
            return new MailSerwisOpcje.DaneEmail { Adres = adres };
        }

        [Fact]
        public void IsUserDataValid_RequiresEveryStringFilled()
        {
            Assert.True(MailValidation.IsUserDataValid(new[] { "alice", "secret", "smtp.example.com" }));
            Assert.False(MailValidation.IsUserDataValid(new[] { "alice", "", "smtp.example.com" }));
            // An empty or null list counts as invalid, not as a list whose strings are all filled.
            Assert.False(MailValidation.CheckIfStringsAreNotEmpty(new string[0]));
            Assert.False(MailValidation.CheckIfStringsAreNotEmpty(null));
        }

        [Fact]
        public void IsEmailAddressCorrect_RequiresAtSignInEveryAddress()
        {
            Assert.True(MailValidation.IsEmailAddressCorrect(new[] { Email("a@b.pl"), Email("c@d.pl") }));
            Assert.False(MailValidation.IsEmailAddressCorrect(new[] { Email("a@b.pl"), Email("cd.pl") }));
            // A DaneEmail with no Adres, and a null element in the array, must both return false
            // rather than throw.
            Assert.False(MailValidation.IsEmailAddressCorrect(new[] { Email("a@b.pl"), new MailSerwisOpcje.DaneEmail() }));
            Assert.False(MailValidation.IsEmailAddressCorrect(new[] { Email("a@b.pl"), null }));
            Assert.False(MailValidation.IsEmailAddressCorrect(new MailSerwisOpcje.DaneEmail[0]));
            Assert.False(MailValidation.IsEmailAddressCorrect(null));
        }

        [Fact]
        public void IsCorrectMailSettings_RejectsZeroAndNegativePorts()
        {
            // 587 passes while 0 and negative numbers fail; no upper bound is tested.
            Assert.True(MailValidation.IsCorrectMailSettings(587));
            Assert.False(MailValidation.IsCorrectMailSettings(0));
            Assert.False(MailValidation.IsCorrectMailSettings(-25));
        }

        [Fact]
        public void GroupedInformations_CarriesMessageAndAccountForTheChecks()
        {
            // Port is left unset here, so only the user and address checks are asserted.
            var grupa = new GroupedInformations
            {
                MailSerwisUzytkownik = new MailSerwisUzytkownik { Uzytkownik = "alice", Haslo = "secret", Host = "smtp.example.com" },
                MailSerwisOpcje = new MailSerwisOpcje
                {
                    WiadomoscOd = Email("alice@example.com"),
                    WiadomoscDo = new List<MailSerwisOpcje.DaneEmail> { Email("bob@example.com") }
                }
            };

            var konto = grupa.MailSerwisUzytkownik;
            var opcje = grupa.MailSerwisOpcje;
            Assert.True(MailValidation.IsUserDataValid(new[] { konto.Uzytkownik, konto.Haslo, konto.Host }));
            // Sender and recipients are merged into one array, as in the example program.
            Assert.True(MailValidation.IsEmailAddressCorrect(new[] { opcje.WiadomoscOd }.Concat(opcje.WiadomoscDo).ToArray()));
        }

        [Fact]
        public void Interfaces_KeepTheirMembers()
        {
            var user = typeof(MailSerwisUzytkownik);
            var settings = typeof(MailSerwisOpcje);
            // If a method is renamed or its parameter types change, GetMethod returns null and
            // reading ReturnType throws, which fails the test.
            Assert.Equal(typeof(Task<string>), typeof(IMailSerwis).GetMethod("SendMail", new[] { user, settings }).ReturnType);
            Assert.Equal(typeof(bool), typeof(IUserInfo).GetMethod("IsUserDataValid", new[] { user }).ReturnType);
            Assert.Equal(user, typeof(IUserInfo).GetMethod("UserPrivateInformation", new[] { user }).ReturnType);
            Assert.Equal(typeof(bool), typeof(IValidEmail).GetMethod("IsDataValid", new[] { settings }).ReturnType);
        }
    }
}
