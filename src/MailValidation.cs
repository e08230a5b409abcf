/*
 * Static checks that report failure by returning false rather than throwing. A null or zero-length
 * array always fails, so empty input gets false instead of a vacuous true. Otherwise every element
 * must pass. IsUserDataValid only delegates to the non-empty string check.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace MailServiceModelStandard
{
    public static class MailValidation
    {
        public static bool CheckIfStringsAreNotEmpty(string[] test)
        {
            if (test != null && test.Length != 0)
            {
                foreach (var item in test)
                {
                    // Whitespace-only strings such as " " are neither null nor empty, so they
                    // pass.
                    if (String.IsNullOrEmpty(item))
                        return false;
                }
                return true;
            }
            else
                return false;
        }
        
        public static bool IsEmailAddressCorrect(MailSerwisOpcje.DaneEmail[] mailAddresses)
        {
            if (mailAddresses != null && mailAddresses.Length!=0)
            {
                foreach (var item in mailAddresses)
                {
                    // The address test is only the presence of '@', so "a@" passes and "ab" fails.
                    // A null element fails before Adres is read.
                    if (item == null || item.Adres == null || item.Adres.Contains("@") == false)
                        return false;
                }
                return true;
            }
            else
                return false;
        }

        public static bool IsCorrectMailSettings(int port)
        {
            if (port == 0)
                return false;
            
            Regex IsIntPattern = new Regex(@"^[0-9]+$");
            // The port 25 becomes "25" and matches. The port -25 becomes "-25", and its minus sign
            // breaks the digits-only pattern.
            if (!IsIntPattern.IsMatch(Convert.ToString(port)))
                return false;
            return true;
        }

        public static bool IsUserDataValid(string[] userInfo)
        {
            return CheckIfStringsAreNotEmpty(userInfo);
        }
    }
}
