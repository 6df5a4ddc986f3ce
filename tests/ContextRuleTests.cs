/*
 * Pins down how DockerExtendedJsonSerializerContext behaves, with each test exercising one rule
 * through its generated type infos. The shared Default instance gives the default-options fast
 * path. Fresh contexts built from custom JsonSerializerOptions go through the metadata path
 * instead, so several tests compare the two. Reflection over the context's private JsonTypeInfo<T>
 * fields yields the full type list for a round-trip sweep, and SampleOf builds one value per type.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Docker.DotNet.Models;
using Xunit;

namespace Docker.DotNet.Tests
{
    // The rules that the serializer context jobs rest on.
    public class ContextRuleTests
    {
        /// <summary>
        /// Shared by all tests; it carries the context's default options, with no caller
        /// converters.
        /// </summary>
        private static readonly DockerExtendedJsonSerializerContext Context = DockerExtendedJsonSerializerContext.Default;

        /// <summary>
        /// Reads a JSON integer as seconds since the Unix epoch in UTC and writes a DateTime back
        /// the same way; a token that is not a number makes GetInt64 throw.
        /// </summary>
        private sealed class UnixSecondsConverter : JsonConverter<DateTime>
        {
            public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
                DateTimeOffset.FromUnixTimeSeconds(reader.GetInt64()).UtcDateTime;

            /// <summary>
            /// new DateTimeOffset(value) uses the value's Kind, so a Utc value like the one read
            /// below writes back to the same seconds, while a Local or Unspecified one is shifted
            /// by the local offset.
            /// </summary>
            public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options) =>
                writer.WriteNumberValue(new DateTimeOffset(value).ToUnixTimeSeconds());
        }

        [Fact]
        public void CallerConverterOnTheOptionsWinsOverGeneratedMetadata()
        {
            // With default options the enum is numeric both ways: 1 reads as Add, and Add writes
            // back as 1.
            const string numericKind = @"[{""Path"": ""/tmp"", ""Kind"": 1}]";
            Assert.Equal(FileSystemChangeKind.Add, JsonSerializer.Deserialize(numericKind, Context.ContainerFileSystemChangeResponseArray)[0].Kind);
            Assert.Contains("\"Kind\":1", JsonSerializer.Serialize(new[] { new ContainerFileSystemChangeResponse { Kind = FileSystemChangeKind.Add } }, Context.ContainerFileSystemChangeResponseArray));
            // The default DateTime handling expects a string, so an integer Created is rejected
            // with JsonException.
            const string unixCreated = @"[{""Id"": ""c1"", ""Created"": 1714557600}]";
            Assert.Throws<JsonException>(() => JsonSerializer.Deserialize(unixCreated, Context.ContainerListResponseArray));

            // Both converters sit on the options, and the assertions below show they take over
            // from the generated metadata for enum and DateTime members.
            var options = new JsonSerializerOptions { Converters = { new JsonStringEnumConverter(), new UnixSecondsConverter() } };
            var custom = new DockerExtendedJsonSerializerContext(options);

            // JsonStringEnumConverter matches the member name, so "Delete" reads as
            // FileSystemChangeKind.Delete and is written back as a string rather than a number.
            var changes = JsonSerializer.Deserialize(@"[{""Path"": ""/tmp"", ""Kind"": ""Delete""}]", custom.ContainerFileSystemChangeResponseArray);
            Assert.Equal(FileSystemChangeKind.Delete, changes[0].Kind);
            Assert.Contains("\"Kind\":\"Delete\"", JsonSerializer.Serialize(changes, custom.ContainerFileSystemChangeResponseArray));
            // The same integer that failed on Default now passes through UnixSecondsConverter and
            // writes back to the identical seconds value.
            var containers = JsonSerializer.Deserialize(unixCreated, custom.ContainerListResponseArray);
            Assert.Equal(new DateTime(2024, 5, 1, 10, 0, 0, DateTimeKind.Utc), containers[0].Created);
            Assert.Contains("\"Created\":1714557600", JsonSerializer.Serialize(containers, custom.ContainerListResponseArray));
        }

        [Fact]
        public void TypeOutsideTheContextGetsNoTypeInfo()
        {
            // BuildInformation has no entry in the context, so GetTypeInfo returns null and
            // serializing through the context throws instead of falling back to reflection.
            Assert.Null(Context.GetTypeInfo(typeof(BuildInformation)));
            Assert.Throws<InvalidOperationException>(() => JsonSerializer.Serialize(new BuildInformation(), typeof(BuildInformation), Context));
        }

        [Fact]
        public void JsonNullFailsIntoValueMembersAndReadsAsNullIntoNullableAndReferenceMembers()
        {
            // A null token for Slot makes the whole read throw rather than leave a default.
            Assert.Throws<JsonException>(() => JsonSerializer.Deserialize(@"[{""ID"": ""t1"", ""Slot"": null}]", Context.TaskResponseArray));

            // Nullable value, array and object members all accept null and stay null.
            var containers = JsonSerializer.Deserialize(@"[{""Id"": ""c1"", ""SizeRw"": null, ""Names"": null, ""Health"": null}]", Context.ContainerListResponseArray);
            Assert.Null(containers[0].SizeRw);
            Assert.Null(containers[0].Names);
            Assert.Null(containers[0].Health);
        }

        [Fact]
        public void ByteArrayIsOneBase64String()
        {
            // byte[] is read from a single base64 string, not from a JSON array.
            var configs = JsonSerializer.Deserialize(@"[{""ID"": ""c1"", ""Spec"": {""Data"": ""AQID""}}]", Context.SwarmConfigArray);

            Assert.Equal(new byte[] { 1, 2, 3 }, configs[0].Spec.Data);
            Assert.Contains("\"Data\":\"AQID\"", JsonSerializer.Serialize(configs, Context.SwarmConfigArray));
            // An array of numbers is not accepted for byte[], so this read throws.
            Assert.Throws<JsonException>(() => JsonSerializer.Deserialize(@"[{""Spec"": {""Data"": [1, 2, 3]}}]", Context.SwarmConfigArray));
        }

        [Fact]
        public void FastPathWritesNullMembersAsNull_OtherOptionsGoThroughTheMetadata()
        {
            var secrets = new[] { new Secret { ID = "s1", Spec = new SwarmSecretSpec { Name = "db-password" } } };

            // On the fast path, unset members are written out explicitly as null rather than
            // skipped.
            var fast = JsonSerializer.Serialize(secrets, Context.SecretArray);
            Assert.Contains("\"CreatedAt\":null", fast);
            Assert.Contains("\"Data\":null", fast);
            Assert.Contains("\"Driver\":null", fast);

            // A non-default ignore condition sends serialization through metadata, which drops
            // every null member and leaves only ID and Spec.Name.
            var skipNulls = new DockerExtendedJsonSerializerContext(new JsonSerializerOptions { DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull });
            var metadata = JsonSerializer.Serialize(secrets, skipNulls.SecretArray);
            Assert.Equal(@"[{""ID"":""s1"",""Spec"":{""Name"":""db-password""}}]", metadata);
        }

        [Fact]
        public void EveryTypeTheContextNamesResolvesToAWorkingTypeInfo()
        {
            // The second context runs every type through the metadata serializer, so both paths
            // are swept.
            var metadataPath = new DockerExtendedJsonSerializerContext(new JsonSerializerOptions { DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull });
            // Each type the context declares is backed by a private JsonTypeInfo<T> field, and the
            // generic argument of those fields gives the type list.
            var types = typeof(DockerExtendedJsonSerializerContext)
                .GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(JsonTypeInfo<>))
                .Select(f => f.FieldType.GetGenericArguments()[0])
                .ToList();

            // The count is pinned, so adding or removing a context type fails here until the
            // number is updated.
            Assert.Equal(206, types.Count);
            foreach (var type in types)
            {
                foreach (var context in new[] { Context, metadataPath })
                {
                    var info = context.GetTypeInfo(type);
                    Assert.True(info != null, $"no type info for {type}");
                    // A null entry in Properties would mean a member with no generated metadata.
                    Assert.DoesNotContain(null, info.Properties);
                    var json = JsonSerializer.Serialize(SampleOf(info), info);
                    var back = JsonSerializer.Deserialize(json, info);
                    // This compares the second write with the first, not the sample with the
                    // result, so it checks that whatever was written reads back to the same JSON.
                    Assert.True(json == JsonSerializer.Serialize(back, info), $"{type}: {json} did not read back the same");
                }
            }
        }

        /// <summary>
        /// Builds a minimal value for any kind. Objects with a parameterless constructor use it;
        /// otherwise an empty JSON object or array is read through the type info. String and byte[]
        /// get fixed values, and other types such as numbers and enums go through Activator, which
        /// gives their default.
        /// </summary>
        private static object SampleOf(JsonTypeInfo info) => info.Kind switch
        {
            JsonTypeInfoKind.Object when info.CreateObject != null => info.CreateObject(),
            JsonTypeInfoKind.Object => JsonSerializer.Deserialize("{}", info),
            JsonTypeInfoKind.Enumerable => JsonSerializer.Deserialize("[]", info),
            JsonTypeInfoKind.Dictionary => JsonSerializer.Deserialize("{}", info),
            _ when info.Type == typeof(string) => "text",
            _ when info.Type == typeof(byte[]) => new byte[] { 1, 2, 3 },
            _ => Activator.CreateInstance(info.Type),
        };
    }
}
