/*
 * Checks that engine error bodies and stream messages read with default options, whose name
 * matching is case-sensitive. Each lowercase engine name must therefore map through the model
 * itself, and ErrorResponse must also write back the same shape.
 */
using System.Text.Json;
using Docker.DotNet.Models;
using Xunit;

namespace Docker.DotNet.Tests
{
    // Engine error and progress messages, read by the reflection serializer through the
    // models' own attributes.
    public class EngineMessageTests
    {
        [Fact]
        public void ErrorResponse_ReadsEngineErrorBody_AndWritesItBackInTheEngineShape()
        {
            var error = JsonSerializer.Deserialize<ErrorResponse>("{\"message\": \"No such container: x\"}");

            Assert.Equal("No such container: x", error.Message);
            // Exact equality means the writer emits compact JSON containing only message.
            Assert.Equal("{\"message\":\"No such container: x\"}", JsonSerializer.Serialize(error));
        }

        [Fact]
        public void JsonMessageErrorAndBuildInformation_ReadFromEngineMessages()
        {
            var streamError = JsonSerializer.Deserialize<JSONMessageError>("{\"code\": 404, \"message\": \"pull access denied\"}");
            // aux holds a nested object, and its ID lands in Aux.ID.
            var build = JsonSerializer.Deserialize<BuildInformation>("{\"aux\": {\"ID\": \"sha256:0123abcd\"}}");

            Assert.Equal(404, streamError.Code);
            Assert.Equal("pull access denied", streamError.Message);
            Assert.Equal("sha256:0123abcd", build.Aux.ID);
        }
    }
}
