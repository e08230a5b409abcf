/*
 * Contract for an asynchronous send taking a user and settings, yielding a string.
 */
using System.Threading.Tasks;

namespace MailServiceModelStandard {
    public interface IMailSerwis
    {
        Task<string> SendMail(MailSerwisUzytkownik user, MailSerwisOpcje settings);
    }
}
