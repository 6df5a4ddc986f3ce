/*
 * Maps each root name to a function that parses JSON and writes it back, then dispatches on the
 * arguments either to that round trip or to an HTTP attach. Context roots go through the context's
 * type info and so use its custom converters, while attribute roots use reflection with default
 * options. The attach path keeps a HijackScope across the request and uses its Socket after the
 * upgrade to half-close the connection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading.Tasks;
using Docker.DotNet;
using Docker.DotNet.Handler.Abstractions;
using Docker.DotNet.Models;
using Docker.DotNet.NativeHttp;

// Starts each job of the library on the user's own input:
//   json <root> <file>   reads the file as the named root and prints it written back
//   attach <endpoint>    attaches through the native handler and echoes standard input
// The options carry the engine's own formats, which the context leaves to its caller: times as
// Unix seconds or ISO 8601, durations as integer nanoseconds, task states as lower-case names.
var context = new DockerExtendedJsonSerializerContext(new JsonSerializerOptions
{
    Converters = { new EngineTimeConverter(), new NanosecondsConverter(), new JsonStringEnumConverter<TaskState>(JsonNamingPolicy.CamelCase) },
});
// Indexer initializers overwrite, so a repeated key would keep only its last function.
var roots = new Dictionary<string, Func<string, string>>
{
    ["containers"] = Through(context.ContainerListResponseArray),
    ["changes"] = Through(context.ContainerFileSystemChangeResponseArray),
    ["images"] = Through(context.ImagesListResponseArray),
    ["history"] = Through(context.ImageHistoryResponseArray),
    ["search"] = Through(context.ImageSearchResponseArray),
    ["networks"] = Through(context.NetworkResponseArray),
    ["plugins"] = Through(context.PluginArray),
    ["privileges"] = Through(context.PluginPrivilegeArray),
    ["privilege-body"] = Through(context.IListPluginPrivilege),
    ["nodes"] = Through(context.NodeListResponseArray),
    ["services"] = Through(context.SwarmServiceArray),
    ["tasks"] = Through(context.TaskResponseArray),
    ["secrets"] = Through(context.SecretArray),
    ["configs"] = Through(context.SwarmConfigArray),
    ["auths"] = Through(context.DictionaryStringAuthConfig),
    ["filters"] = Through(context.IDictionaryStringIDictionaryStringBoolean),
    ["labels"] = Through(context.IDictionaryStringString),
    ["strings"] = Through(context.IListString),
    ["string"] = Through(context.String),
    ["maps"] = Through(context.DictionaryStringStringArray),
    ["context-meta"] = Through(context.DockerContextMeta),
    ["error"] = ByAttributes<ErrorResponse>(),
    ["message-error"] = ByAttributes<JSONMessageError>(),
    ["build-info"] = ByAttributes<BuildInformation>(),
};

if (args.Length == 3 && args[0] == "json")
{
    // An unknown root exits with 1 before the file is read.
    if (!roots.TryGetValue(args[1], out var roundTrip))
    {
        Console.Error.WriteLine($"Unknown root '{args[1]}'. Known roots: {string.Join(", ", roots.Keys)}");
        return 1;
    }

    // A missing file or malformed JSON throws, and nothing here catches it.
    Console.WriteLine(roundTrip(File.ReadAllText(args[2])));
    return 0;
}

if (args.Length == 2 && args[0] == "attach")
{
    using var client = new HttpClient(NativeHttpHandler.Create(new Uri(args[1]))) { BaseAddress = new Uri("http://localhost/") };
    using var scope = new HijackScope();
    using var request = new HttpRequestMessage(HttpMethod.Post, "containers/example/attach?stream=1&stdin=1&stdout=1&stderr=1");
    // Connection: Upgrade together with Upgrade: tcp asks the engine to switch the connection to a
    // raw stream, answered with 101 Switching Protocols.
    request.Headers.Connection.Add("Upgrade");
    request.Headers.Upgrade.Add(new("tcp"));

    // ResponseHeadersRead returns as soon as the headers arrive; buffering the body would wait for
    // a stream that ends only when the connection closes.
    using var response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead);
    if (response.StatusCode != HttpStatusCode.SwitchingProtocols)
    {
        // Any other status prints its number and body, such as 404 with the engine's error JSON,
        // and exits with 1.
        Console.Error.WriteLine($"{(int)response.StatusCode}: {await response.Content.ReadAsStringAsync()}");
        return 1;
    }

    using var upgraded = await response.Content.ReadAsStreamAsync();
    // All of standard input is sent before any output is read, so output appears only after input
    // ends.
    await Console.OpenStandardInput().CopyToAsync(upgraded);
    // Half-closing the send side tells the engine that input has ended, while the receive side
    // stays open for the remaining output.
    scope.Socket.Shutdown(SocketShutdown.Send);
    await upgraded.CopyToAsync(Console.OpenStandardOutput());
    return 0;
}

Console.Error.WriteLine("usage: json <root> <file> | attach <endpoint>");
Console.Error.WriteLine($"roots: {string.Join(", ", roots.Keys)}");
return 1;

// An input of null reads as null and is written back as null.
static Func<string, string> Through<T>(JsonTypeInfo<T> typeInfo) =>
    json => JsonSerializer.Serialize(JsonSerializer.Deserialize(json, typeInfo), typeInfo);

static Func<string, string> ByAttributes<T>() =>
    json => JsonSerializer.Serialize(JsonSerializer.Deserialize<T>(json));

file sealed class EngineTimeConverter : JsonConverter<DateTime>
{
    /// <summary>
    /// A JSON number is taken as Unix seconds in UTC, so 60 reads as one minute after the epoch. A
    /// string goes through GetDateTime as ISO 8601, and a fractional number throws.
    /// </summary>
    public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        reader.TokenType == JsonTokenType.Number
            ? DateTimeOffset.FromUnixTimeSeconds(reader.GetInt64()).UtcDateTime
            : reader.GetDateTime();

    /// <summary>
    /// Always writes an ISO 8601 string, so a time that was read from seconds comes back as a
    /// string.
    /// </summary>
    public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options) =>
        writer.WriteStringValue(value);
}

file sealed class NanosecondsConverter : JsonConverter<TimeSpan>
{
    /// <summary>
    /// One tick is 100 nanoseconds and the integer division truncates, so 1500 reads as 15 ticks,
    /// while 150 reads as 1 tick and is written back as 100.
    /// </summary>
    public override TimeSpan Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        TimeSpan.FromTicks(reader.GetInt64() / 100);

    public override void Write(Utf8JsonWriter writer, TimeSpan value, JsonSerializerOptions options) =>
        writer.WriteNumberValue(value.Ticks * 100);
}
