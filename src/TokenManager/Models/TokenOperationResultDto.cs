/*
 * Outcome of a token operation; it starts successful with an empty error list, and callers flip
 * Success and append messages.
 */
using System.Collections.Generic;

namespace CaldaNor.Sdk.TokenManager.Models
{
    public class TokenOperationResultDto
    {
        public Token Token { get; set; }
        public bool Success { get; set; }
        public List<string> ErrorMessages { get; set; }

        public TokenOperationResultDto()
        {
            Success = true;
            ErrorMessages = new List<string>();
        }
    }
}
