using CaldaNor.Sdk.TokenManager.Models;
using System;
using System.Collections.Concurrent;

namespace CaldaNor.Sdk.TokenManager
{
    /// <summary>
    /// Helper class for 'in memory' token management per API connection. 
    /// Token manager caches Access tokens per api connection for usage between API calls, 
    /// so API client does not have to retrieve new token for each call.
    /// </summary>
    public class TokenManager
    {        
        private readonly ConcurrentDictionary<string, Token> _tokens;
        
        public TokenManager()
        {
            _tokens = new ConcurrentDictionary<string, Token>();
        }

        /// <summary>
        /// Add or modify existing token
        /// </summary>
        /// <param name="clientId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public TokenOperationResultDto AddToken(string clientId, Token token)
        {
            var result = new TokenOperationResultDto();
            // No early return, so a missing clientId and a token problem are both reported in one
            // result.
            if (string.IsNullOrEmpty(clientId))
            {
                result.Success = false;
                result.ErrorMessages.Add("clientId is a mandatory field for this operation");
            }

            // Returns here because the expiry check below reads from the token.
            if (token == null)
            {
                result.Success = false;
                result.ErrorMessages.Add("token is a mandatory field");
                return result;
            }

            // ExpireDate already has the 10-minute margin subtracted, so a token within 10 minutes
            // of its real expiry is refused.
            if (token.ExpireDate < DateTime.UtcNow)
            {
                result.Success = false;
                result.ErrorMessages.Add("token has expired");
            }

            if (result.Success)
            {
                // Replaces any token already stored for this clientId. The result holds the token
                // that is now stored.
                result.Token = _tokens.AddOrUpdate(clientId, token, (k, v) => token);
            }

            return result;
        }

        /// <summary>
        /// Get token from TokenManager.
        /// </summary>
        /// <param name="clientId"></param>
        /// <returns></returns>
        public TokenOperationResultDto GetToken(string clientId)
        {
            var result = new TokenOperationResultDto();
            // There is no expiry check here, so a stored token is returned even after its
            // ExpireDate. A null clientId makes TryGetValue throw ArgumentNullException.
            result.Success = _tokens.TryGetValue(clientId, out var token);

            if (result.Success)
                result.Token = token;
            else
                result.ErrorMessages.Add($"{clientId} was not found on token manager");

            return result;
        }        
    }
}
