using System;

namespace CaldaNor.Sdk.TokenManager.Models
{
    public class Token
    {
        /// <summary>
        /// Token string
        /// </summary>
        public string Access_Token { get; set; }

        private int expires_in;
        /// <summary>
        /// How long (in seconds) the token is valid.
        /// </summary>
        public int Expires_in
        {
            get => expires_in;
            // ExpireDate is computed when this setter runs, usually at deserialization, not when
            // the token was issued. For example, 3600 gives now plus 50 minutes, and 600 or less
            // gives a past date, which AddToken rejects.
            set
            {
                expires_in = value;

                //10 minuten aftrekken is om zelf niet te veel risico te nemen, als het exacte tijdstip anders afwijkt. 
                ExpireDate = DateTime.UtcNow.AddSeconds(expires_in).AddMinutes(-10);
            }
        }

        /// <summary>
        /// Authentication type.
        /// </summary>
        public string Token_Type { get; set; }

        /// <summary>
        /// DateTime.UtcNow + Expires_in - 10 minutes
        /// </summary>
        public DateTime ExpireDate { get; private set; }
    }
}
