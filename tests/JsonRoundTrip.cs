/*
 * Round-trip helper for tests holding engine JSON: it does one read and one write through the same
 * JsonTypeInfo, then walks the parsed input and the parsed output side by side. The check is
 * one-sided. Members that appear only in the written JSON, such as extra nulls, are ignored, while
 * every input member must reappear with equal raw text. The deserialized value is returned, so
 * callers can assert on it further.
 */
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using Xunit;

namespace Docker.DotNet.Tests
{
    /// <summary>
    /// Reads engine JSON through a context's type info, writes it back through the same type info,
    /// and asserts that every member of the input comes back under the same name with the same value.
    /// </summary>
    internal static class JsonRoundTrip
    {
        public static T Check<T>(string json, JsonTypeInfo<T> typeInfo)
        {
            var value = JsonSerializer.Deserialize(json, typeInfo);
            var written = JsonSerializer.Serialize(value, typeInfo);
            // Both texts are parsed into documents, so the comparison ignores whitespace and
            // member order; using returns their pooled buffers.
            using var input = JsonDocument.Parse(json);
            using var output = JsonDocument.Parse(written);
            // "$" roots the path that names the failing location in assertion messages, such as
            // $[0].Spec.Name.
            AssertContains(input.RootElement, output.RootElement, "$");
            return value;
        }

        private static void AssertContains(JsonElement expected, JsonElement actual, string path)
        {
            // Kinds must match first, so a null written back as an object or a number written as a
            // string fails here.
            Assert.True(expected.ValueKind == actual.ValueKind, $"{path}: expected {expected.ValueKind}, written {actual.ValueKind}");
            switch (expected.ValueKind)
            {
                case JsonValueKind.Object:
                    foreach (var member in expected.EnumerateObject())
                    {
                        // TryGetProperty matches names case-sensitively, so a member written back
                        // under another casing counts as missing.
                        Assert.True(actual.TryGetProperty(member.Name, out var written), $"{path}.{member.Name} was not written back");
                        AssertContains(member.Value, written, $"{path}.{member.Name}");
                    }
                    break;
                case JsonValueKind.Array:
                    var expectedItems = expected.EnumerateArray().ToArray();
                    var actualItems = actual.EnumerateArray().ToArray();
                    // Arrays must match in length and order, item by item.
                    Assert.True(expectedItems.Length == actualItems.Length, $"{path}: {expectedItems.Length} items, written {actualItems.Length}");
                    for (int i = 0; i < expectedItems.Length; i++)
                    {
                        AssertContains(expectedItems[i], actualItems[i], $"{path}[{i}]");
                    }
                    break;
                default:
                    // Scalars compare by raw text, so 1 versus 1.0, or differently escaped
                    // strings, count as different even when equal in value.
                    Assert.True(expected.GetRawText() == actual.GetRawText(), $"{path}: expected {expected.GetRawText()}, written {actual.GetRawText()}");
                    break;
            }
        }
    }
}
