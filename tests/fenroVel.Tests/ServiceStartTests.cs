/*
 * Calls getPlaces with no token at all and expects the service to answer 401 Unauthorized.
 */
using System.Net;

namespace fenroVel.Tests;

public class ServiceStartTests
{
    [Fact]
    public async Task An_operation_called_without_a_token_answers_401()
    {
        var reply = await Api.Get("getPlaces/1");
        Assert.Equal(HttpStatusCode.Unauthorized, reply.Status);
    }
}
