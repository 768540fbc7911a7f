/*
 * Defines an immutable protocol-buffer message with four optional fields (an AppType enum, two
 * strings and a bool) plus its mutable Builder, using the Google.ProtocolBuffers runtime. Messages
 * come from the static ParseFrom overloads, which create a Builder, merge input into it and call
 * BuildParsed, or from setting fields on a Builder directly. The Builder works copy-on-write: it
 * shares a read-only message until the first change, when PrepareBuilder copies it into a fresh
 * instance that the setters and the parser then write to. WriteTo and SerializedSize read the
 * has-flags, so only fields that were set reach the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.notifications.proto {

	#region Messages

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public sealed class ApplicationReleaseObject : pb::GeneratedMessage<ApplicationReleaseObject, ApplicationReleaseObject.Builder> {
			private ApplicationReleaseObject() { }
			private static readonly ApplicationReleaseObject defaultInstance = new ApplicationReleaseObject().MakeReadOnly();
			/// <summary>
			/// Kept in ordinal sorted order because the parser looks names up with
			/// Array.BinarySearch; the tag at the same index in the next array belongs to each
			/// name, so the two arrays must be reordered together.
			/// </summary>
			private static readonly string[] _applicationReleaseObjectFieldNames = new string[] { "app", "image_url", "new_app", "uri" };
			/// <summary>
			/// Each tag is the field number shifted left three bits, or'ed with the wire type: app
			/// is field 1 varint, 1&lt;&lt;3|0 = 8; uri is field 2 length-delimited, 2&lt;&lt;3|2 =
			/// 18; image_url is 3&lt;&lt;3|2 = 26; new_app is 4&lt;&lt;3|0 = 32.
			/// </summary>
			private static readonly uint[] _applicationReleaseObjectFieldTags = new uint[] { 8, 26, 32, 18 };
			public static ApplicationReleaseObject DefaultInstance {
				get { return defaultInstance; }
			}

			public override ApplicationReleaseObject DefaultInstanceForType {
				get { return DefaultInstance; }
			}

			protected override ApplicationReleaseObject ThisMessage {
				get { return this; }
			}

			public static pbd::MessageDescriptor Descriptor {
				get { return global::belsatec.notifications.proto.Notifications.internal__static_belsatec_notifications_proto_ApplicationReleaseObject__Descriptor; }
			}

			protected override pb::FieldAccess.FieldAccessorTable<ApplicationReleaseObject, ApplicationReleaseObject.Builder> InternalFieldAccessors {
				get { return global::belsatec.notifications.proto.Notifications.internal__static_belsatec_notifications_proto_ApplicationReleaseObject__FieldAccessorTable; }
			}

			public const int AppFieldNumber = 1;
			/// <summary>
			/// Each field pairs a value with a has-flag; the flag, not the value, decides whether
			/// the field is written, sized or merged, so an explicitly set empty string or false
			/// still goes out.
			/// </summary>
			private bool hasApp;
			private global::belsatec.notifications.proto.AppType app_;
			public bool HasApp {
				get { return hasApp; }
			}
			public global::belsatec.notifications.proto.AppType App {
				get { return app_; }
			}

			public const int UriFieldNumber = 2;
			private bool hasUri;
			private string uri_ = "";
			public bool HasUri {
				get { return hasUri; }
			}
			public string Uri {
				get { return uri_; }
			}

			public const int ImageUrlFieldNumber = 3;
			private bool hasImageUrl;
			private string imageUrl_ = "";
			public bool HasImageUrl {
				get { return hasImageUrl; }
			}
			public string ImageUrl {
				get { return imageUrl_; }
			}

			public const int NewAppFieldNumber = 4;
			private bool hasNewApp;
			private bool newApp_;
			public bool HasNewApp {
				get { return hasNewApp; }
			}
			public bool NewApp {
				get { return newApp_; }
			}

			/// <summary>
			/// No field is required, so any instance reports itself initialized.
			/// </summary>
			public override bool IsInitialized {
				get {
					return true;
				}
			}

			/// <summary>
			/// Fields are written in field-number order, but names are indexed by their sorted
			/// position, so uri (field 2) takes field_names[3] and image_url takes field_names[1].
			/// Unknown fields kept from parsing are written last.
			/// </summary>
			public override void WriteTo(pb::ICodedOutputStream output) {
				int size = SerializedSize;
				string[] field_names = _applicationReleaseObjectFieldNames;
				if (hasApp) {
					output.WriteEnum(1, field_names[0], (int) App, App);
				}
				if (hasUri) {
					output.WriteString(2, field_names[3], Uri);
				}
				if (hasImageUrl) {
					output.WriteString(3, field_names[1], ImageUrl);
				}
				if (hasNewApp) {
					output.WriteBool(4, field_names[2], NewApp);
				}
				UnknownFields.WriteTo(output);
			}
			/// <summary>
			/// -1 marks the size as not yet computed; the first read of SerializedSize stores the
			/// sum here and later reads return it.
			/// </summary>
			private int memoizedSerializedSize = -1;
			public override int SerializedSize {
				get {
					int size = memoizedSerializedSize;
					if (size != -1) return size;

					size = 0;
					if (hasApp) {
						// Each Compute*Size counts the tag plus the encoded value; for example, a
						// 3-character Uri costs 1 tag byte + 1 length byte + 3 = 5.
						size += pb::CodedOutputStream.ComputeEnumSize(1, (int) App);
					}
					if (hasUri) {
						size += pb::CodedOutputStream.ComputeStringSize(2, Uri);
					}
					if (hasImageUrl) {
						size += pb::CodedOutputStream.ComputeStringSize(3, ImageUrl);
					}
					if (hasNewApp) {
						size += pb::CodedOutputStream.ComputeBoolSize(4, NewApp);
					}
					size += UnknownFields.SerializedSize;
					memoizedSerializedSize = size;
					return size;
				}
			}
			/// <summary>
			/// Every ParseFrom overload follows the same path: a fresh Builder merges the input,
			/// then BuildParsed turns it into the message.
			/// </summary>
			public static ApplicationReleaseObject ParseFrom(pb::ByteString data) {
				return CreateBuilder().MergeFrom(data).BuildParsed();
			}
			public static ApplicationReleaseObject ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
				return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
			}
			public static ApplicationReleaseObject ParseFrom(byte[] data) {
				return CreateBuilder().MergeFrom(data).BuildParsed();
			}
			public static ApplicationReleaseObject ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
				return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
			}
			public static ApplicationReleaseObject ParseFrom(global::System.IO.Stream input) {
				return CreateBuilder().MergeFrom(input).BuildParsed();
			}
			public static ApplicationReleaseObject ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
				return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
			}
			/// <summary>
			/// Delimited variants read a length prefix first, so several messages can follow one
			/// another on one stream.
			/// </summary>
			public static ApplicationReleaseObject ParseDelimitedFrom(global::System.IO.Stream input) {
				return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
			}
			public static ApplicationReleaseObject ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
				return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
			}
			public static ApplicationReleaseObject ParseFrom(pb::ICodedInputStream input) {
				return CreateBuilder().MergeFrom(input).BuildParsed();
			}
			public static ApplicationReleaseObject ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
			}
			/// <summary>
			/// Returns the same instance; read-only status is tracked by the Builder's
			/// resultIsReadOnly flag rather than in the message.
			/// </summary>
			private ApplicationReleaseObject MakeReadOnly() {
				return this;
			}

			public static Builder CreateBuilder() { return new Builder(); }
			public override Builder ToBuilder() { return CreateBuilder(this); }
			public override Builder CreateBuilderForType() { return new Builder(); }
			public static Builder CreateBuilder(ApplicationReleaseObject prototype) {
				return new Builder(prototype);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
				public sealed class Builder : pb::GeneratedBuilder<ApplicationReleaseObject, Builder> {
					/// <summary>
					/// True while result may be shared (the default instance, a prototype or an
					/// already built message) and so must not be written to; PrepareBuilder clears
					/// it after copying.
					/// </summary>
					private bool resultIsReadOnly;
					private ApplicationReleaseObject result;

					protected override Builder ThisBuilder {
						get { return this; }
					}
					public Builder() {
						result = global::belsatec.notifications.proto.ApplicationReleaseObject.DefaultInstance;
						resultIsReadOnly = true;
					}
					internal Builder(ApplicationReleaseObject cloneFrom) {
						result = cloneFrom;
						resultIsReadOnly = true;
					}

			/// <summary>
			/// Copy-on-write step every mutator calls first: if result is shared, it is replaced by
			/// a new instance and the old values are merged in, so a message handed out by
			/// BuildPartial or passed to CreateBuilder(prototype) is not changed afterwards.
			/// </summary>
			private ApplicationReleaseObject PrepareBuilder() {
				if (resultIsReadOnly) {
					ApplicationReleaseObject original = result;
					result = new ApplicationReleaseObject();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}

			public override bool IsInitialized {
				get { return result.IsInitialized; }
			}

			protected override ApplicationReleaseObject MessageBeingBuilt {
				get { return PrepareBuilder(); }
			}

			/// <summary>
			/// Goes back to sharing the default instance instead of resetting fields one by one.
			/// </summary>
			public override Builder Clear() {
				result = global::belsatec.notifications.proto.ApplicationReleaseObject.DefaultInstance;
				resultIsReadOnly = true;
				return this;
			}

			/// <summary>
			/// A shared result can be shared again by the clone; a private one is copied through
			/// MergeFrom so the two builders never write to the same instance.
			/// </summary>
			public override Builder Clone() {
				if (resultIsReadOnly) {
					return new Builder(result);
				} else {
					return new Builder().MergeFrom(result);
				}
			}

			public override pbd::MessageDescriptor DescriptorForType {
				get { return global::belsatec.notifications.proto.ApplicationReleaseObject.Descriptor; }
			}

			public override ApplicationReleaseObject DefaultInstanceForType {
				get { return global::belsatec.notifications.proto.ApplicationReleaseObject.DefaultInstance; }
			}

			/// <summary>
			/// Hands out result and marks it shared, so the next change on this builder copies
			/// first instead of altering the returned message.
			/// </summary>
			public override ApplicationReleaseObject BuildPartial() {
				if (resultIsReadOnly) {
					return result;
				}
				resultIsReadOnly = true;
				return result.MakeReadOnly();
			}

			/// <summary>
			/// Messages of another type go to the base merge.
			/// </summary>
			public override Builder MergeFrom(pb::IMessage other) {
				if (other is ApplicationReleaseObject) {
					return MergeFrom((ApplicationReleaseObject) other);
				} else {
					base.MergeFrom(other);
					return this;
				}
			}

			public override Builder MergeFrom(ApplicationReleaseObject other) {
				// Reference comparison with the default instance skips work when there is nothing
				// to copy. Otherwise only fields whose has-flag is set overwrite this builder's
				// values; unset fields leave existing values alone.
				if (other == global::belsatec.notifications.proto.ApplicationReleaseObject.DefaultInstance) return this;
				PrepareBuilder();
				if (other.HasApp) {
					App = other.App;
				}
				if (other.HasUri) {
					Uri = other.Uri;
				}
				if (other.HasImageUrl) {
					ImageUrl = other.ImageUrl;
				}
				if (other.HasNewApp) {
					NewApp = other.NewApp;
				}
				this.MergeUnknownFields(other.UnknownFields);
				return this;
			}

			public override Builder MergeFrom(pb::ICodedInputStream input) {
				return MergeFrom(input, pb::ExtensionRegistry.Empty);
			}

			/// <summary>
			/// Reads tags until the stream ends or an end-group tag appears. Unknown fields are
			/// collected in a builder created lazily from the current UnknownFields and stored back
			/// only if one was created.
			/// </summary>
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				pb::UnknownFieldSet.Builder unknownFields = null;
				uint tag;
				string field_name;
				while (input.ReadTag(out tag, out field_name)) {
					// A zero tag with a field name comes from inputs that identify fields by name;
					// the name is mapped to its binary tag, so "uri" is found at index 3 and
					// becomes 18. Names not in the list are kept as unknown fields.
					if(tag == 0 && field_name != null) {
						int field_ordinal = global::System.Array.BinarySearch(_applicationReleaseObjectFieldNames, field_name, global::System.StringComparer.Ordinal);
						if(field_ordinal >= 0)
							tag = _applicationReleaseObjectFieldTags[field_ordinal];
						else {
							if (unknownFields == null) {
								unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
							}
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							continue;
						}
					}
					switch (tag) {
						case 0: {
							// A zero tag without a name is not a valid tag and aborts the parse.
							throw pb::InvalidProtocolBufferException.InvalidTag();
						}
						default: {
							// An end-group tag ends this message when it is nested as a group; the
							// unknown fields gathered so far are saved before returning.
							if (pb::WireFormat.IsEndGroupTag(tag)) {
								if (unknownFields != null) {
									this.UnknownFields = unknownFields.Build();
								}
								return this;
							}
							if (unknownFields == null) {
								unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
							}
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							break;
						}
						case 8: {
							object unknown;
							// ReadEnum fails when the number is not an AppType member; such a
							// value is stored as varint field 1 among the unknown fields, so it is
							// written out again while hasApp stays false.
							if(input.ReadEnum(ref result.app_, out unknown)) {
								result.hasApp = true;
							} else if(unknown is int) {
								if (unknownFields == null) {
									unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
								}
								unknownFields.MergeVarintField(1, (ulong)(int)unknown);
							}
							break;
						}
						case 18: {
							// The has-flag takes ReadString's result, so it is set only when a
							// value was read.
							result.hasUri = input.ReadString(ref result.uri_);
							break;
						}
						case 26: {
							result.hasImageUrl = input.ReadString(ref result.imageUrl_);
							break;
						}
						case 32: {
							result.hasNewApp = input.ReadBool(ref result.newApp_);
							break;
						}
					}
				}

				if (unknownFields != null) {
					this.UnknownFields = unknownFields.Build();
				}
				return this;
			}


			public bool HasApp {
				get { return result.hasApp; }
			}
			public global::belsatec.notifications.proto.AppType App {
				// Getters read result directly, so reading never forces a copy.
				get { return result.App; }
				set { SetApp(value); }
			}
			public Builder SetApp(global::belsatec.notifications.proto.AppType value) {
				PrepareBuilder();
				result.hasApp = true;
				result.app_ = value;
				return this;
			}
			/// <summary>
			/// Clearing resets app_ to TYPE_UNKNOWN_APP and drops the has-flag, so the field is
			/// omitted on the next write.
			/// </summary>
			public Builder ClearApp() {
				PrepareBuilder();
				result.hasApp = false;
				result.app_ = global::belsatec.notifications.proto.AppType.TYPE_UNKNOWN_APP;
				return this;
			}

			public bool HasUri {
				get { return result.hasUri; }
			}
			public string Uri {
				get { return result.Uri; }
				set { SetUri(value); }
			}
			public Builder SetUri(string value) {
				// Null is rejected before PrepareBuilder, so a failed call leaves the builder
				// unchanged and still shared.
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasUri = true;
				result.uri_ = value;
				return this;
			}
			public Builder ClearUri() {
				PrepareBuilder();
				result.hasUri = false;
				result.uri_ = "";
				return this;
			}

			public bool HasImageUrl {
				get { return result.hasImageUrl; }
			}
			public string ImageUrl {
				get { return result.ImageUrl; }
				set { SetImageUrl(value); }
			}
			public Builder SetImageUrl(string value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasImageUrl = true;
				result.imageUrl_ = value;
				return this;
			}
			public Builder ClearImageUrl() {
				PrepareBuilder();
				result.hasImageUrl = false;
				result.imageUrl_ = "";
				return this;
			}

			public bool HasNewApp {
				get { return result.hasNewApp; }
			}
			public bool NewApp {
				get { return result.NewApp; }
				set { SetNewApp(value); }
			}
			public Builder SetNewApp(bool value) {
				PrepareBuilder();
				result.hasNewApp = true;
				result.newApp_ = value;
				return this;
			}
			public Builder ClearNewApp() {
				PrepareBuilder();
				result.hasNewApp = false;
				result.newApp_ = false;
				return this;
			}
		}
		/// <summary>
		/// Reads Notifications.Descriptor only to run that class's static initialization before
		/// this type is used; the comparison's result is discarded.
		/// </summary>
		static ApplicationReleaseObject() {
			object.ReferenceEquals(global::belsatec.notifications.proto.Notifications.Descriptor, null);
		}
	}

	#endregion


}

#endregion Designer generated code
