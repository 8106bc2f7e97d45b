using System.Net;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json.Nodes;

namespace fenroVel.Tests;

// The service as a client app calls it: GET with path parameters, POST with a JSON body, the token in Authorization.
public static class Api
{
    private static readonly HttpClient http = new HttpClient
    {
        BaseAddress = new Uri(Environment.GetEnvironmentVariable("FENROVEL_URL") ?? "http://127.0.0.1:8733/"),
        Timeout = TimeSpan.FromSeconds(60)
    };

    public record Reply(HttpStatusCode Status, JsonNode Body);

    public static Task<Reply> Get(string path, string token = null) => Send(HttpMethod.Get, path, null, token);

    public static Task<Reply> Post(string path, object body, string token = null) => Send(HttpMethod.Post, path, body, token);

    // Signs in through getUserInfo and returns the token of the first user row.
    public static async Task<string> SignIn(string loginID, string password)
    {
        var reply = await Get($"getUserInfo/{loginID}/{password}");
        Assert.Equal(HttpStatusCode.OK, reply.Status);
        return (string)reply.Body[0]["Token"];
    }

    private static async Task<Reply> Send(HttpMethod method, string path, object body, string token)
    {
        using var request = new HttpRequestMessage(method, path);
        if (token != null)
            request.Headers.TryAddWithoutValidation("Authorization", token);
        if (body != null)
            request.Content = new StringContent(System.Text.Json.JsonSerializer.Serialize(body), Encoding.UTF8, "application/json");
        using var response = await http.SendAsync(request);
        string text = await response.Content.ReadAsStringAsync();
        return new Reply(response.StatusCode, string.IsNullOrWhiteSpace(text) ? null : JsonNode.Parse(text));
    }
}
