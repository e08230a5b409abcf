/*
 * Contract that judges a whole settings object as valid or not.
 */
namespace MailServiceModelStandard
{
    public interface IValidEmail
    {
        bool IsDataValid(MailSerwisOpcje settings);
    }
}
