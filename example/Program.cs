/*
 * Validates mail account and message settings given on the command line. It builds a
 * GroupedInformations from the arguments, then runs the three MailValidation checks on the user
 * data, on every address and on the port, printing one valid or invalid line for each check.
 */
using System;
using System.Linq;
using MailServiceModelStandard.Models;

namespace MailServiceModelStandard.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Six arguments is the minimum, so at least one recipient follows the sender; every
            // argument from index 5 on becomes a recipient.
            if (args.Length < 6)
            {
                Console.WriteLine("usage: <user> <password> <host> <port> <from> <to> [<to> ...]");
                return 1;
            }

            var uzytkownik = new MailSerwisUzytkownik { Uzytkownik = args[0], Haslo = args[1], Host = args[2] };
            int port;
            // The TryParse result is ignored, so a non-numeric port leaves port at 0, which the
            // tests expect the port check to reject.
            int.TryParse(args[3], out port);
            var grupa = new GroupedInformations
            {
                MailSerwisUzytkownik = uzytkownik,
                MailSerwisOpcje = new MailSerwisOpcje
                {
                    WiadomoscOd = new MailSerwisOpcje.DaneEmail { Adres = args[4] },
                    WiadomoscDo = args.Skip(5).Select(adres => new MailSerwisOpcje.DaneEmail { Adres = adres }).ToList(),
                    Port = port,
                    UserDetails = uzytkownik
                }
            };

            var konto = grupa.MailSerwisUzytkownik;
            var opcje = grupa.MailSerwisOpcje;
            Report("user data", MailValidation.IsUserDataValid(new[] { konto.Uzytkownik, konto.Haslo, konto.Host }));
            Report("addresses", MailValidation.IsEmailAddressCorrect(new[] { opcje.WiadomoscOd }.Concat(opcje.WiadomoscDo).ToArray()));
            Report("port", MailValidation.IsCorrectMailSettings(opcje.Port));
            // The exit code is 0 whatever the checks report; only a short argument list returns 1.
            return 0;
        }

        private static void Report(string check, bool valid)
        {
            Console.WriteLine(check + ": " + (valid ? "valid" : "invalid"));
        }
    }
}
