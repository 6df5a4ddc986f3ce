/*
 * Supplies System.Text.Json contract metadata for several Docker model types as part of a larger
 * serializer context. The public typed properties cache whatever Options.GetTypeInfo returns for
 * their type. The Create_ methods build that metadata for a given options instance: they either
 * adopt a custom converter registered on the options at run time, or they assemble object metadata
 * from a parameterless constructor, a lazily run PropInit table and a SerializeHandler. Each
 * PropInit table maps CLR property names to JSON keys through getter and setter delegates. Each
 * SerializeHandler writes the same keys straight to a Utf8JsonWriter, so the two must stay in step
 * when a model's properties change.
 */
namespace Docker.DotNet;

using Docker.DotNet.Models;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

internal sealed partial class DockerExtendedJsonSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
{
	/// <summary>
	/// Builds the one-entry property table for AppArmorOpts, mapping Mode to the JSON key "Mode".
	/// The getter and setter cast the boxed object to AppArmorOpts, so they assume the serializer
	/// hands them only that type. The null-forgiving value! only quiets the compiler and rejects
	/// nothing at run time, so a JSON null is stored into Mode.
	/// </summary>
	private static JsonPropertyInfo[] AppArmorOptsPropInit(JsonSerializerOptions options)
	{
		var properties = new JsonPropertyInfo[1];

		// PropertyName is the CLR name, used for the reflection lookup. JsonPropertyName is the
		// key on the wire. A null Converter lets the options supply the string converter, and a
		// null IgnoreCondition or NumberHandling defers to the options. AttributeProviderFactory
		// puts off the reflection call until attributes are actually requested.
		var info0 = new JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Docker.DotNet.Models.AppArmorOpts),
			Converter = null,
			Getter = static obj => ((global::Docker.DotNet.Models.AppArmorOpts)obj).Mode,
			Setter = static (obj, value) => ((global::Docker.DotNet.Models.AppArmorOpts)obj).Mode = value!,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Mode",
			JsonPropertyName = "Mode",
			AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.AppArmorOpts).GetProperty("Mode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
		};

		// CreatePropertyInfo binds the values to these options. The slot index fixes the order in
		// which the metadata lists properties.
		properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

		return properties;
	}

	/// <summary>
	/// Direct writer for AppArmorOpts. A null instance becomes the JSON literal null. Otherwise it
	/// writes an object with one member. Utf8JsonWriter writes a null string as null, so a null
	/// Mode gives {"Mode":null} and the key is never dropped.
	/// </summary>
	private void AppArmorOptsSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.AppArmorOpts? value)
	{
		if (value is null)
		{
			writer.WriteNullValue();
			return;
		}

		writer.WriteStartObject();
		// PropName_Mode must encode the same key as JsonPropertyName "Mode"; otherwise this writer
		// and the metadata path would produce different JSON for the same object.
		writer.WriteString(PropName_Mode, value.Mode);
		writer.WriteEndObject();
	}
	/// <summary>
	/// Defines the source generated JSON serialization contract metadata for a given type.
	/// </summary>
	public JsonTypeInfo<global::Docker.DotNet.Models.AttestationProperties> AttestationProperties
	{
		// The first read fetches the metadata through Options and stores it in
		// _AttestationProperties, and later reads return the cached value. The cast assumes
		// Options resolves this type to a JsonTypeInfo typed for AttestationProperties.
		get => _AttestationProperties ??= (JsonTypeInfo<global::Docker.DotNet.Models.AttestationProperties>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.AttestationProperties));
	}

	/// <summary>
	/// If the options carry a custom converter for AttestationProperties,
	/// TryGetTypeInfoForRuntimeCustomConverter returns metadata built around it, and the object
	/// description below is skipped. Otherwise the serializer gets a constructor delegate, a
	/// property table and a direct SerializeHandler.
	/// </summary>
	private JsonTypeInfo<global::Docker.DotNet.Models.AttestationProperties> Create_AttestationProperties(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.AttestationProperties>(options, out JsonTypeInfo<global::Docker.DotNet.Models.AttestationProperties> jsonTypeInfo))
		{
			var objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.AttestationProperties>
			{
				// Deserialization creates instances through this parameterless constructor. The
				// PropertyMetadataInitializer lambda ignores its argument and captures options, so
				// AttestationPropertiesPropInit runs only when the property list is first needed
				// and uses the same options as the object metadata.
				ObjectCreator = static () => new global::Docker.DotNet.Models.AttestationProperties(),
				ObjectWithParameterizedConstructorCreator = null,
				PropertyMetadataInitializer = _ => AttestationPropertiesPropInit(options),
				ConstructorParameterMetadataInitializer = null,
				ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.AttestationProperties).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Type.EmptyTypes, modifiers: null),
				SerializeHandler = AttestationPropertiesSerializeHandler,
				PolymorphismOptions = new JsonPolymorphismOptions(),
				TypeClassifierFactory = null
			};

			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.AttestationProperties>(options, objectInfo);
			// A null NumberHandling leaves number handling to the options rather than fixing it
			// for this type.
			jsonTypeInfo.NumberHandling = null;
		}

		// This is set in both branches, so metadata built around a custom converter also reports
		// this context as its origin.
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
	/// <summary>
	/// Builds the property table for AttestationProperties, mapping For to the JSON key "For" with
	/// the same delegate and reflection pattern as AppArmorOpts.
	/// </summary>
	private static JsonPropertyInfo[] AttestationPropertiesPropInit(JsonSerializerOptions options)
	{
		var properties = new JsonPropertyInfo[1];

		var info0 = new JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Docker.DotNet.Models.AttestationProperties),
			Converter = null,
			Getter = static obj => ((global::Docker.DotNet.Models.AttestationProperties)obj).For,
			Setter = static (obj, value) => ((global::Docker.DotNet.Models.AttestationProperties)obj).For = value!,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "For",
			JsonPropertyName = "For",
			AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.AttestationProperties).GetProperty("For", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
		};

		properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
		// Marking For non-nullable for both get and set means that, when the options respect
		// nullable annotations, writing a null For or reading a JSON null into it is reported as
		// an error. When those options are off, these flags change nothing.
		properties[0].IsGetNullable = false;
		properties[0].IsSetNullable = false;

		return properties;
	}

	/// <summary>
	/// Writes null for a null instance and otherwise {"For":value}. PropName_For must match the
	/// "For" key declared in the property table.
	/// </summary>
	private void AttestationPropertiesSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.AttestationProperties? value)
	{
		if (value is null)
		{
			writer.WriteNullValue();
			return;
		}

		writer.WriteStartObject();
		writer.WriteString(PropName_For, value.For);
		writer.WriteEndObject();
	}
	/// <summary>
	/// Defines the source generated JSON serialization contract metadata for a given type.
	/// </summary>
	public JsonTypeInfo<global::Docker.DotNet.Models.AuthConfig> AuthConfig
	{
		// Caches the AuthConfig metadata on first read, in the same way as the
		// AttestationProperties accessor.
		get => _AuthConfig ??= (JsonTypeInfo<global::Docker.DotNet.Models.AuthConfig>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.AuthConfig));
	}

	/// <summary>
	/// Same shape as Create_AttestationProperties: a runtime custom converter for AuthConfig takes
	/// precedence, and otherwise AuthConfigPropInit and AuthConfigSerializeHandler describe the
	/// object.
	/// </summary>
	private JsonTypeInfo<global::Docker.DotNet.Models.AuthConfig> Create_AuthConfig(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.AuthConfig>(options, out JsonTypeInfo<global::Docker.DotNet.Models.AuthConfig> jsonTypeInfo))
		{
			var objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.AuthConfig>
			{
				ObjectCreator = static () => new global::Docker.DotNet.Models.AuthConfig(),
				ObjectWithParameterizedConstructorCreator = null,
				PropertyMetadataInitializer = _ => AuthConfigPropInit(options),
				ConstructorParameterMetadataInitializer = null,
				ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.AuthConfig).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Type.EmptyTypes, modifiers: null),
				SerializeHandler = AuthConfigSerializeHandler,
				PolymorphismOptions = new JsonPolymorphismOptions(),
				TypeClassifierFactory = null
			};

			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.AuthConfig>(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
	/// <summary>
	/// Six string properties, each exposed under an all-lowercase JSON key. For example,
	/// ServerAddress becomes "serveraddress" and IdentityToken becomes "identitytoken". Unlike For,
	/// no nullability flags are set, so nulls pass through in both directions.
	/// </summary>
	private static JsonPropertyInfo[] AuthConfigPropInit(JsonSerializerOptions options)
	{
		var properties = new JsonPropertyInfo[6];

		// Reading matches "username" against incoming keys case-sensitively unless the options
		// enable case-insensitive property names. So a payload with "Username" would leave this
		// property unset.
		var info0 = new JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Docker.DotNet.Models.AuthConfig),
			Converter = null,
			Getter = static obj => ((global::Docker.DotNet.Models.AuthConfig)obj).Username,
			Setter = static (obj, value) => ((global::Docker.DotNet.Models.AuthConfig)obj).Username = value!,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Username",
			JsonPropertyName = "username",
			AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.AuthConfig).GetProperty("Username", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
		};

		properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

		var info1 = new JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Docker.DotNet.Models.AuthConfig),
			Converter = null,
			Getter = static obj => ((global::Docker.DotNet.Models.AuthConfig)obj).Password,
			Setter = static (obj, value) => ((global::Docker.DotNet.Models.AuthConfig)obj).Password = value!,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Password",
			JsonPropertyName = "password",
			AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.AuthConfig).GetProperty("Password", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
		};

		// Slots 0 through 5 follow the same order in which AuthConfigSerializeHandler writes the
		// keys.
		properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

		var info2 = new JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Docker.DotNet.Models.AuthConfig),
			Converter = null,
			Getter = static obj => ((global::Docker.DotNet.Models.AuthConfig)obj).Auth,
			Setter = static (obj, value) => ((global::Docker.DotNet.Models.AuthConfig)obj).Auth = value!,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Auth",
			JsonPropertyName = "auth",
			AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.AuthConfig).GetProperty("Auth", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
		};

		properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

		var info3 = new JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Docker.DotNet.Models.AuthConfig),
			Converter = null,
			Getter = static obj => ((global::Docker.DotNet.Models.AuthConfig)obj).ServerAddress,
			Setter = static (obj, value) => ((global::Docker.DotNet.Models.AuthConfig)obj).ServerAddress = value!,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "ServerAddress",
			JsonPropertyName = "serveraddress",
			AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.AuthConfig).GetProperty("ServerAddress", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
		};

		properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);

		var info4 = new JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Docker.DotNet.Models.AuthConfig),
			Converter = null,
			Getter = static obj => ((global::Docker.DotNet.Models.AuthConfig)obj).IdentityToken,
			Setter = static (obj, value) => ((global::Docker.DotNet.Models.AuthConfig)obj).IdentityToken = value!,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "IdentityToken",
			JsonPropertyName = "identitytoken",
			AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.AuthConfig).GetProperty("IdentityToken", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
		};

		properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

		var info5 = new JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Docker.DotNet.Models.AuthConfig),
			Converter = null,
			Getter = static obj => ((global::Docker.DotNet.Models.AuthConfig)obj).RegistryToken,
			Setter = static (obj, value) => ((global::Docker.DotNet.Models.AuthConfig)obj).RegistryToken = value!,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "RegistryToken",
			JsonPropertyName = "registrytoken",
			AttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.AuthConfig).GetProperty("RegistryToken", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
		};

		// The last slot fills the array of six, and every index from 0 to 5 has now been assigned.
		properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);

		return properties;
	}

	/// <summary>
	/// Writes null for a null instance. Otherwise it writes all six keys in a fixed order, each one
	/// present even when its value is null. For example, an AuthConfig with only Username "a" set
	/// gives
	/// {"username":"a","password":null,"auth":null,"serveraddress":null,"identitytoken":null,"registrytoken":null}.
	/// </summary>
	private void AuthConfigSerializeHandler(Utf8JsonWriter writer, global::Docker.DotNet.Models.AuthConfig? value)
	{
		if (value is null)
		{
			writer.WriteNullValue();
			return;
		}

		writer.WriteStartObject();
		// Each PropName_ field must spell the same lowercase key as the matching JsonPropertyName
		// in AuthConfigPropInit, so that this writer and the metadata path agree.
		writer.WriteString(PropName_username, value.Username);
		writer.WriteString(PropName_password, value.Password);
		writer.WriteString(PropName_auth, value.Auth);
		writer.WriteString(PropName_serveraddress, value.ServerAddress);
		writer.WriteString(PropName_identitytoken, value.IdentityToken);
		writer.WriteString(PropName_registrytoken, value.RegistryToken);
		writer.WriteEndObject();
	}
	/// <summary>
	/// Defines the source generated JSON serialization contract metadata for a given type.
	/// </summary>
	public JsonTypeInfo<global::Docker.DotNet.Models.BindOptions> BindOptions
	{
		// Caches the BindOptions metadata on first read, in the same way as the other typed
		// accessors.
		get => _BindOptions ??= (JsonTypeInfo<global::Docker.DotNet.Models.BindOptions>)Options.GetTypeInfo(typeof(global::Docker.DotNet.Models.BindOptions));
	}

	/// <summary>
	/// Follows the same pattern as the other Create_ methods: a runtime custom converter wins, and
	/// otherwise the object metadata uses the parameterless constructor, BindOptionsPropInit and
	/// BindOptionsSerializeHandler.
	/// </summary>
	private JsonTypeInfo<global::Docker.DotNet.Models.BindOptions> Create_BindOptions(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docker.DotNet.Models.BindOptions>(options, out JsonTypeInfo<global::Docker.DotNet.Models.BindOptions> jsonTypeInfo))
		{
			var objectInfo = new JsonObjectInfoValues<global::Docker.DotNet.Models.BindOptions>
			{
				ObjectCreator = static () => new global::Docker.DotNet.Models.BindOptions(),
				ObjectWithParameterizedConstructorCreator = null,
				PropertyMetadataInitializer = _ => BindOptionsPropInit(options),
				ConstructorParameterMetadataInitializer = null,
				ConstructorAttributeProviderFactory = static () => typeof(global::Docker.DotNet.Models.BindOptions).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Type.EmptyTypes, modifiers: null),
				SerializeHandler = BindOptionsSerializeHandler,
				PolymorphismOptions = new JsonPolymorphismOptions(),
				TypeClassifierFactory = null
			};

			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docker.DotNet.Models.BindOptions>(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}

		// Set in both branches so the returned metadata always names this context as its resolver.
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
}
