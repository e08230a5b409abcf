/*
 * Three unvalidated string properties, each null until set.
 */
namespace MailServiceModelStandard
{
    public class MailSerwisUzytkownik
    {
        public string Uzytkownik { get; set; }
        public string Haslo { get; set; }
        public string Host { get; set; }
    }
}
