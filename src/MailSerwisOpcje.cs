/*
 * Mutable bag of message settings that neither validates nor defaults its values, so every list
 * and object property is null and Port is 0 until a caller sets them. Nested DaneEmail pairs a
 * name with an address, the shape MailValidation.IsEmailAddressCorrect checks.
 * ZalacznikDodatkoweDane describes an attachment by name, format and three timestamps.
 */
using System;
using System.Collections.Generic;

namespace MailServiceModelStandard
{
    public class MailSerwisOpcje
    {
        public DaneEmail WiadomoscOd { get; set; }
        public List<DaneEmail> WiadomoscDo { get; set; }
        public string Temat { get; set; }
        public string Tresc { get; set; }
        /// <summary>
        /// Items are typed as object, so any attachment representation compiles and nothing here
        /// constrains it.
        /// </summary>
        public List<object> ListaZalacznikow { get; set; }
        public List<ZalacznikDodatkoweDane> ListaZalacznikowZOpcjami { get; set; }
        public List<DaneEmail> DoWiadomosci { get; set; }
        public List<DaneEmail> DoUkrytejWiadomosci { get; set; }
        public bool SSL { get; set; }
        public bool SMTP { get; set; }
        /// <summary>
        /// IsCorrectMailSettings rejects zero and negative ports.
        /// </summary>
        public int Port { get; set; }
        public MailSerwisUzytkownik UserDetails { get; set; }

        public class DaneEmail
        {
            public string Nazwa { get; set; }
            public string Adres { get; set; }
        }

        public class ZalacznikDodatkoweDane
        {
            public string Nazwa { get; set; }
            public string Format { get; set; }
            public DateTime DataUtworzenia { get; set; }
            public DateTime DataModyfikacji { get; set; }
            public DateTime DataOtwarcia { get; set; }
        }
    }
}
