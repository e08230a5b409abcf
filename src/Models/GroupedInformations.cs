/*
 * Value type pairing a user with its settings; copies share both referenced objects.
 */
namespace MailServiceModelStandard.Models
{
    public struct GroupedInformations
    {
        public MailSerwisUzytkownik MailSerwisUzytkownik { get; set; }
        public MailSerwisOpcje MailSerwisOpcje { get; set; }
    }
}
