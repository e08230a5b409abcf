/*
 * Contract to check a user's data and return another user object.
 */
namespace MailServiceModelStandard
{
    public interface IUserInfo
    {
        bool IsUserDataValid(MailSerwisUzytkownik user);
        MailSerwisUzytkownik UserPrivateInformation(MailSerwisUzytkownik user);
    }
}
