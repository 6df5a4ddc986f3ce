/*
 * Supplies System.Text.Json serialization metadata for the Docker models HealthSummary, Identity
 * and ImageHistoryResponse, as one part of a partial serializer context. Each Create_ method
 * either keeps the type info that TryGetTypeInfoForRuntimeCustomConverter finds for the options,
 * or builds object metadata. That metadata takes its property list lazily from the matching
 * PropInit method and its direct writer from the matching SerializeHandler. The public properties
 * ask Options for the JsonTypeInfo on first access and cache it in backing fields. Identity's
 * writer hands each list member to a per-list handler, so the object writer and the list writers
 * run nested on one Utf8JsonWriter.
 */
using System.Text.Json;
namespace Docker.DotNet
{
	internal sealed partial class DockerExtendedJsonSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
	{
		/// <summary>
		/// Builds the metadata the serializer uses to read and write HealthSummary under the given
		/// options. Type info found by TryGetTypeInfoForRuntimeCustomConverter is kept as is;
		/// otherwise a fresh object info is built. On both paths this context is recorded as the
		/// originating resolver before the result is returned.
		/// </summary>
		private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.HealthSummary> Create_HealthSummary(global::System.Text.Json.JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.HealthSummary>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.HealthSummary> jsonTypeInfo))
			{
				var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.HealthSummary>
				{
					// Deserialization starts from the parameterless constructor and then fills
					// members through the setters in HealthSummaryPropInit; no constructor
					// parameters are bound.
					ObjectCreator = static () => new global::Docker.DotNet.Models.HealthSummary(),
					ObjectWithParameterizedConstructorCreator = null,
					PropertyMetadataInitializer = _ => HealthSummaryPropInit(options),
					ConstructorParameterMetadataInitializer = null,
					ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.HealthSummary).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
					SerializeHandler = HealthSummarySerializeHandler
				};

				jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.HealthSummary>(options, objectInfo);
				// A null type-level number handling leaves the treatment of numbers to whatever
				// the options specify.
				jsonTypeInfo.NumberHandling = null;
			}
			// Set on both paths, including type info that comes from a runtime custom converter,
			// so the serializer sees this context as the source of the metadata.
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}

		/// <summary>
		/// Builds one JsonPropertyInfo per serialized member of HealthSummary, in the order Status
		/// then FailingStreak. The array length of 2 must match the number of slots filled below,
		/// since an unfilled slot would stay null.
		/// </summary>
		private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] HealthSummaryPropInit(global::System.Text.Json.JsonSerializerOptions options)
		{
			var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

			var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Docker.DotNet.Models.HealthSummary),
				Converter = null,
				Getter = static obj => ((global::Docker.DotNet.Models.HealthSummary)obj).Status,
				Setter = static (obj, value) => ((global::Docker.DotNet.Models.HealthSummary)obj).Status = value!,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Status",
				JsonPropertyName = "Status",
				AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.HealthSummary).GetProperty("Status", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
			};
			properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
			// Marks Status as non-nullable for both reading and writing. The serializer acts on
			// these flags only when the options ask it to respect nullable annotations, and in
			// that case it rejects a JSON null for Status.
			properties[0].IsGetNullable = false;
			properties[0].IsSetNullable = false;

			// FailingStreak is a 64-bit integer, a value type, so no nullability flags are set for
			// it and a JSON null cannot be assigned to it.
			var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int64>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Docker.DotNet.Models.HealthSummary),
				Converter = null,
				Getter = static obj => ((global::Docker.DotNet.Models.HealthSummary)obj).FailingStreak,
				Setter = static (obj, value) => ((global::Docker.DotNet.Models.HealthSummary)obj).FailingStreak = value!,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "FailingStreak",
				JsonPropertyName = "FailingStreak",
				AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.HealthSummary).GetProperty("FailingStreak", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Int64), global::System.Array.Empty<global::System.Type>(), null),
			};
			properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

			return properties;
		}

		/// <summary>
		/// Writes a HealthSummary as a JSON object with a fixed member order, using the pre-encoded
		/// names in PropName_Status and PropName_FailingStreak. For example, a value with Status
		/// "healthy" and FailingStreak 3 yields an object with Status "healthy" followed by
		/// FailingStreak 3.
		/// </summary>
		private void HealthSummarySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.HealthSummary? value)
		{
			// A null reference becomes a JSON null literal instead of an empty object.
			if (value == null)
			{
				writer.WriteNullValue();
				return;
			}

			writer.WriteStartObject();
			// When Status is null, Utf8JsonWriter writes the property with a JSON null value
			// rather than leaving it out.
			writer.WriteString(PropName_Status, value.Status);
			// FailingStreak is written as a number whatever its value, including 0, because no
			// ignore condition applies here.
			writer.WriteNumber(PropName_FailingStreak, value.FailingStreak);
			writer.WriteEndObject();

		}

		/// <summary>
		/// Typed metadata for Identity. The first read asks Options for the type info and stores it
		/// in _Identity; later reads return the cached instance without another lookup.
		/// </summary>
		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Identity> Identity
		{
			get => _Identity ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Identity>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.Identity));
		}

		/// <summary>
		/// Builds Identity metadata the same way Create_HealthSummary does. Type info from a
		/// runtime custom converter wins; otherwise the object info uses a parameterless
		/// constructor, lazily built properties and IdentitySerializeHandler.
		/// </summary>
		private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Identity> Create_Identity(global::System.Text.Json.JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.Identity>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.Identity> jsonTypeInfo))
			{
				var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.Identity>
				{
					ObjectCreator = static () => new global::Docker.DotNet.Models.Identity(),
					ObjectWithParameterizedConstructorCreator = null,
					PropertyMetadataInitializer = _ => IdentityPropInit(options),
					ConstructorParameterMetadataInitializer = null,
					ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Identity).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
					SerializeHandler = IdentitySerializeHandler
				};

				jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.Identity>(options, objectInfo);
				jsonTypeInfo.NumberHandling = null;
			}
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}

		/// <summary>
		/// Describes the three list members of Identity, Signature, Pull and Build, in that order.
		/// Each member is declared as the IList interface of its element model, so the serializer
		/// resolves list metadata for that interface type.
		/// </summary>
		private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] IdentityPropInit(global::System.Text.Json.JsonSerializerOptions options)
		{
			var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

			var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Docker.DotNet.Models.Identity),
				Converter = null,
				Getter = static obj => ((global::Docker.DotNet.Models.Identity)obj).Signature,
				Setter = static (obj, value) => ((global::Docker.DotNet.Models.Identity)obj).Signature = value!,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Signature",
				JsonPropertyName = "Signature",
				AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Identity).GetProperty("Signature", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.SignatureIdentity>), global::System.Array.Empty<global::System.Type>(), null),
			};
			properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

			var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PullIdentity>>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Docker.DotNet.Models.Identity),
				Converter = null,
				Getter = static obj => ((global::Docker.DotNet.Models.Identity)obj).Pull,
				Setter = static (obj, value) => ((global::Docker.DotNet.Models.Identity)obj).Pull = value!,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Pull",
				JsonPropertyName = "Pull",
				AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Identity).GetProperty("Pull", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.PullIdentity>), global::System.Array.Empty<global::System.Type>(), null),
			};
			properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

			var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::Docker.DotNet.Models.BuildIdentity>>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Docker.DotNet.Models.Identity),
				Converter = null,
				Getter = static obj => ((global::Docker.DotNet.Models.Identity)obj).Build,
				Setter = static (obj, value) => ((global::Docker.DotNet.Models.Identity)obj).Build = value!,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Build",
				JsonPropertyName = "Build",
				AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.Identity).GetProperty("Build", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IList<global::Docker.DotNet.Models.BuildIdentity>), global::System.Array.Empty<global::System.Type>(), null),
			};
			properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

			return properties;
		}

		/// <summary>
		/// Writes Identity as an object whose three members each delegate to the list writer for
		/// their element type. It keeps Signature, Pull and Build in the same order as
		/// IdentityPropInit.
		/// </summary>
		private void IdentitySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docker.DotNet.Models.Identity? value)
		{
			if (value == null)
			{
				writer.WriteNullValue();
				return;
			}

			writer.WriteStartObject();
			// Only the name is written here. The following call must write exactly one JSON value
			// for it, or the writer's object state would be invalid when the next name or
			// WriteEndObject comes.
			writer.WritePropertyName(PropName_Signature);
			IListSignatureIdentitySerializeHandler(writer, value.Signature);
			writer.WritePropertyName(PropName_Pull);
			IListPullIdentitySerializeHandler(writer, value.Pull);
			writer.WritePropertyName(PropName_Build);
			IListBuildIdentitySerializeHandler(writer, value.Build);
			writer.WriteEndObject();

		}

		/// <summary>
		/// Uses the same lazy caching as Identity, backed by _ImageHistoryResponse.
		/// </summary>
		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageHistoryResponse> ImageHistoryResponse
		{
			get => _ImageHistoryResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageHistoryResponse>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.ImageHistoryResponse));
		}

		/// <summary>
		/// Follows the same flow as the other Create_ methods. ImageHistoryResponsePropInit and
		/// ImageHistoryResponseSerializeHandler supply the property metadata and the direct writer
		/// for ImageHistoryResponse.
		/// </summary>
		private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageHistoryResponse> Create_ImageHistoryResponse(global::System.Text.Json.JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.ImageHistoryResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docker.DotNet.Models.ImageHistoryResponse> jsonTypeInfo))
			{
				var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docker.DotNet.Models.ImageHistoryResponse>
				{
					ObjectCreator = static () => new global::Docker.DotNet.Models.ImageHistoryResponse(),
					ObjectWithParameterizedConstructorCreator = null,
					PropertyMetadataInitializer = _ => ImageHistoryResponsePropInit(options),
					ConstructorParameterMetadataInitializer = null,
					ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.ImageHistoryResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
					SerializeHandler = ImageHistoryResponseSerializeHandler
				};

				jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.ImageHistoryResponse>(options, objectInfo);
				jsonTypeInfo.NumberHandling = null;
			}
			// Assigned whether the type info came from a runtime custom converter or was built
			// above.
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
	}
}
