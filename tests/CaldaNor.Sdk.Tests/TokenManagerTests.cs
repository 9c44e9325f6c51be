/*
 * Checks TokenManager directly, without HTTP. It covers how tokens are kept per client id, which
 * input AddToken refuses, and what GetToken returns for an id it does not hold. Failures come back
 * as Success false with messages, not as exceptions.
 */
using CaldaNor.Sdk.TokenManager.Models;

namespace CaldaNor.Sdk.Tests;

// X4: the TokenManager's rules.
public class TokenManagerTests
{
    /// <summary>
    /// xUnit creates a new test class instance for each test, so every test starts with an empty
    /// TokenManager.
    /// </summary>
    private readonly TokenManager.TokenManager _tokenManager = new();

    [Fact]
    public void AddToken_then_GetToken_returns_the_token_per_client_id()
    {
        var token = new Token { Access_Token = "abc", Expires_in = 3600 };
        var other = new Token { Access_Token = "def", Expires_in = 3600 };

        Assert.True(_tokenManager.AddToken("client-a", token).Success);
        Assert.True(_tokenManager.AddToken("client-b", other).Success);

        var result = _tokenManager.GetToken("client-a");
        Assert.True(result.Success);
        // Assert.Same shows that GetToken hands back the very Token instance that was added.
        Assert.Same(token, result.Token);
        Assert.Same(other, _tokenManager.GetToken("client-b").Token);
    }

    [Fact]
    public void AddToken_refuses_an_empty_client_id_a_missing_token_and_an_expired_token()
    {
        var emptyId = _tokenManager.AddToken("", new Token { Access_Token = "abc", Expires_in = 3600 });
        Assert.False(emptyId.Success);
        Assert.Contains("clientId is a mandatory field for this operation", emptyId.ErrorMessages);

        var noToken = _tokenManager.AddToken("client-a", null);
        Assert.False(noToken.Success);
        Assert.Contains("token is a mandatory field", noToken.ErrorMessages);

        // Expires_in is less than the 10 minutes kept as a margin, so the token counts as expired.
        var expired = _tokenManager.AddToken("client-a", new Token { Access_Token = "abc", Expires_in = 60 });
        Assert.False(expired.Success);
        Assert.Contains("token has expired", expired.ErrorMessages);
        Assert.Null(expired.Token);

        // None of the three refused calls stored a token, so client-a is still unknown.
        Assert.False(_tokenManager.GetToken("client-a").Success);
    }

    [Fact]
    public void GetToken_of_an_unknown_client_id_fails_with_a_message()
    {
        var result = _tokenManager.GetToken("unknown");

        Assert.False(result.Success);
        Assert.Null(result.Token);
        Assert.Contains("unknown was not found on token manager", result.ErrorMessages);
    }
}
