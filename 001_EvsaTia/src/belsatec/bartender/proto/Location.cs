/*
 * Defines an immutable message holding an optional name, city and two double values, with a
 * Builder that fills it field by field. Parsing runs through a fresh Builder that copies its
 * shared result before the first write, so built instances stay unchanged. Output emits only
 * fields whose has-flag is set. Strings default to the empty string and doubles to 0, so the
 * has-flags are the only way to tell an unset field from one set to those values.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;
namespace belsatec.bartender.proto
{
	[System.Diagnostics.DebuggerNonUserCodeAttribute]
	public sealed class Location : GeneratedMessage<Location, Location.Builder>
	{
		/// <summary>
		/// Doubles use the fixed 64-bit wire type 1, so lat's tag is (3 &lt;&lt; 3) | 1 = 25 and
		/// lng's is 33. The length-delimited strings give 10 and 18.
		/// </summary>
		public const int NameFieldNumber = 1;
		public const int CityFieldNumber = 2;
		public const int LatFieldNumber = 3;
		public const int LngFieldNumber = 4;

		private static readonly Location defaultInstance;
		/// <summary>
		/// Names are sorted ordinally for binary search, with _locationFieldTags aligned by index:
		/// city 18, lat 25, lng 33, name 10.
		/// </summary>
		private static readonly string[] _locationFieldNames;
		private static readonly uint[] _locationFieldTags;

		private bool hasName;
		private bool hasCity;
		private bool hasLat;
		private double lat_;
		private bool hasLng;
		private double lng_;
		/// <summary>
		/// Strings start as the empty string, so an unset Name or City reads as empty rather than
		/// null.
		/// </summary>
		private string name_ = "";
		private string city_ = "";
		/// <summary>
		/// Cached byte size, where -1 means not yet computed; it is never reset here.
		/// </summary>
		private int memoizedSerializedSize = -1;

		private Location()
		{
		}

		public static Location DefaultInstance
		{
			get { return defaultInstance; }
		}

		public override Location DefaultInstanceForType
		{
			get { return DefaultInstance; }
		}

		protected override Location ThisMessage
		{
			get { return this; }
		}

		public static MessageDescriptor Descriptor
		{
			get { return Bartender.internal__static_belsatec_bartender_proto_Location__Descriptor; }
		}

		protected override FieldAccessorTable<Location, Location.Builder> InternalFieldAccessors
		{
			get { return Bartender.internal__static_belsatec_bartender_proto_Location__FieldAccessorTable; }
		}

		public bool HasName
		{
			get { return hasName; }
		}

		public string Name
		{
			get { return name_; }
		}

		public bool HasCity
		{
			get { return hasCity; }
		}

		public string City
		{
			get { return city_; }
		}

		public bool HasLat
		{
			get { return hasLat; }
		}

		public double Lat
		{
			get { return lat_; }
		}

		public bool HasLng
		{
			get { return hasLng; }
		}

		public double Lng
		{
			get { return lng_; }
		}

		public override bool IsInitialized
		{
			get { return true; }
		}

		/// <summary>
		/// Output follows field-number order (name, city, lat, lng), while the name array is
		/// alphabetical, so name uses index 3 and city index 0.
		/// </summary>
		public override void WriteTo(ICodedOutputStream output)
		{
			int size = SerializedSize;
			string[] fieldNames = _locationFieldNames;
			if (hasName)
			{
				output.WriteString(1, fieldNames[3], Name);
			}
			if (hasCity)
			{
				output.WriteString(2, fieldNames[0], City);
			}
			if (hasLat)
			{
				output.WriteDouble(3, fieldNames[1], Lat);
			}
			if (hasLng)
			{
				output.WriteDouble(4, fieldNames[2], Lng);
			}
			UnknownFields.WriteTo(output);
		}

		/// <summary>
		/// Each double adds its tag byte plus a fixed 8 bytes, so a location with only Lat and Lng
		/// set takes 18 bytes whatever the values. A string adds its tag, a length varint and its
		/// UTF-8 bytes, so Name = "abc" adds 5.
		/// </summary>
		public override int SerializedSize
		{
			get
			{
				int size = memoizedSerializedSize;
				if (size != -1)
				{
					return size;
				}
				size = 0;
				if (hasName)
				{
					size += CodedOutputStream.ComputeStringSize(1, Name);
				}
				if (hasCity)
				{
					size += CodedOutputStream.ComputeStringSize(2, City);
				}
				if (hasLat)
				{
					size += CodedOutputStream.ComputeDoubleSize(3, Lat);
				}
				if (hasLng)
				{
					size += CodedOutputStream.ComputeDoubleSize(4, Lng);
				}
				size += UnknownFields.SerializedSize;
				memoizedSerializedSize = size;
				return size;
			}
		}

		public static Location ParseFrom(ByteString data)
		{
			return CreateBuilder().MergeFrom(data).BuildParsed();
		}

		public static Location ParseFrom(ByteString data, ExtensionRegistry extensionRegistry)
		{
			return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
		}

		public static Location ParseFrom(byte[] data)
		{
			return CreateBuilder().MergeFrom(data).BuildParsed();
		}

		public static Location ParseFrom(byte[] data, ExtensionRegistry extensionRegistry)
		{
			return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
		}

		public static Location ParseFrom(System.IO.Stream input)
		{
			return CreateBuilder().MergeFrom(input).BuildParsed();
		}

		public static Location ParseFrom(System.IO.Stream input, ExtensionRegistry extensionRegistry)
		{
			return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
		}

		public static Location ParseDelimitedFrom(System.IO.Stream input)
		{
			return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
		}

		public static Location ParseDelimitedFrom(System.IO.Stream input, ExtensionRegistry extensionRegistry)
		{
			return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
		}

		public static Location ParseFrom(ICodedInputStream input)
		{
			return CreateBuilder().MergeFrom(input).BuildParsed();
		}

		public static Location ParseFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
		{
			return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
		}

		private Location MakeReadOnly()
		{
			return this;
		}

		public static Builder CreateBuilder()
		{
			return new Builder();
		}

		public override Builder ToBuilder()
		{
			return CreateBuilder(this);
		}

		public override Builder CreateBuilderForType()
		{
			return new Builder();
		}

		public static Builder CreateBuilder(Location prototype)
		{
			return new Builder(prototype);
		}

		/// <summary>
		/// Runs once before the type is first used. The final statement only forces the Bartender
		/// type's static initialization and discards the comparison.
		/// </summary>
		static Location()
		{
			defaultInstance = new Location().MakeReadOnly();
			_locationFieldNames = new string[] { "city", "lat", "lng", "name" };
			_locationFieldTags = new uint[] { 18u, 25u, 33u, 10u };
			object.ReferenceEquals(Bartender.Descriptor, null);
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		public sealed class Builder : GeneratedBuilder<Location, Builder>
		{
			/// <summary>
			/// True while result is shared; any setter then copies it first.
			/// </summary>
			private bool resultIsReadOnly;
			private Location result;

			protected override Builder ThisBuilder
			{
				get { return this; }
			}

			public Builder()
			{
				result = Location.DefaultInstance;
				resultIsReadOnly = true;
			}

			internal Builder(Location cloneFrom)
			{
				result = cloneFrom;
				resultIsReadOnly = true;
			}

			/// <summary>
			/// Swaps in a new empty instance and merges the shared values into it with the flag
			/// already cleared, so the setters MergeFrom uses write into the copy without looping
			/// back here.
			/// </summary>
			private Location PrepareBuilder()
			{
				if (resultIsReadOnly)
				{
					Location original = result;
					result = new Location();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}

			public override bool IsInitialized
			{
				get { return result.IsInitialized; }
			}

			protected override Location MessageBeingBuilt
			{
				get { return PrepareBuilder(); }
			}

			public override Builder Clear()
			{
				result = Location.DefaultInstance;
				resultIsReadOnly = true;
				return this;
			}

			public override Builder Clone()
			{
				if (resultIsReadOnly)
				{
					return new Builder(result);
				}
				return new Builder().MergeFrom(result);
			}

			public override MessageDescriptor DescriptorForType
			{
				get { return Location.Descriptor; }
			}

			public override Location DefaultInstanceForType
			{
				get { return Location.DefaultInstance; }
			}

			/// <summary>
			/// Returns the current result and marks it shared. Further edits on this builder copy
			/// first, so the returned message stays as it was.
			/// </summary>
			public override Location BuildPartial()
			{
				if (resultIsReadOnly)
				{
					return result;
				}
				resultIsReadOnly = true;
				return result.MakeReadOnly();
			}

			public override Builder MergeFrom(IMessage other)
			{
				if (other is Location)
				{
					return MergeFrom((Location)other);
				}
				base.MergeFrom(other);
				return this;
			}

			/// <summary>
			/// Copies only fields set in other, replacing this builder's values for those fields,
			/// and merges unknown fields too. The default instance is skipped by reference check.
			/// </summary>
			public override Builder MergeFrom(Location other)
			{
				if (other == Location.DefaultInstance)
				{
					return this;
				}
				PrepareBuilder();
				if (other.HasName)
				{
					Name = other.Name;
				}
				if (other.HasCity)
				{
					City = other.City;
				}
				if (other.HasLat)
				{
					Lat = other.Lat;
				}
				if (other.HasLng)
				{
					Lng = other.Lng;
				}
				MergeUnknownFields(other.UnknownFields);
				return this;
			}

			public override Builder MergeFrom(ICodedInputStream input)
			{
				return MergeFrom(input, ExtensionRegistry.Empty);
			}

			/// <summary>
			/// Field values are read directly into the result as their tags arrive, so a later
			/// occurrence of the same field overwrites an earlier one. Unknown tags go into an
			/// unknown field set seeded from the existing ones.
			/// </summary>
			public override Builder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
			{
				PrepareBuilder();
				UnknownFieldSet.Builder unknownFields = null;
				uint tag;
				string fieldName;
				while (input.ReadTag(out tag, out fieldName))
				{
					// A name given in place of a tag is looked up in the sorted table and turned
					// into its tag. An unknown name is stored as an unknown field.
					if (tag == 0u && fieldName != null)
					{
						int fieldIndex = Array.BinarySearch(Location._locationFieldNames, fieldName, StringComparer.Ordinal);
						if (fieldIndex >= 0)
						{
							tag = Location._locationFieldTags[fieldIndex];
						}
						else
						{
							if (unknownFields == null)
							{
								unknownFields = UnknownFieldSet.CreateBuilder(UnknownFields);
							}
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
							continue;
						}
					}
					switch (tag)
					{
						case 0:
							// A zero tag with no name cannot be a field, so parsing fails here.
							throw InvalidProtocolBufferException.InvalidTag();
						case 10:
							result.hasName = input.ReadString(ref result.name_);
							break;
						case 18:
							result.hasCity = input.ReadString(ref result.city_);
							break;
						case 25:
							// Tag 25 is field 3 with the fixed 64-bit wire type. A field 3 value
							// arriving with another wire type matches no case here and is kept as
							// an unknown field.
							result.hasLat = input.ReadDouble(ref result.lat_);
							break;
						case 33:
							result.hasLng = input.ReadDouble(ref result.lng_);
							break;
						default:
							// An end-group tag closes this message when it is read as a group; the
							// unknown fields collected so far are saved before returning.
							if (WireFormat.IsEndGroupTag(tag))
							{
								if (unknownFields != null)
								{
									UnknownFields = unknownFields.Build();
								}
								return this;
							}
							if (unknownFields == null)
							{
								unknownFields = UnknownFieldSet.CreateBuilder(UnknownFields);
							}
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
							break;
					}
				}
				if (unknownFields != null)
				{
					UnknownFields = unknownFields.Build();
				}
				return this;
			}

			public bool HasName
			{
				get { return result.hasName; }
			}

			public string Name
			{
				get { return result.Name; }
				set { SetName(value); }
			}

			/// <summary>
			/// Null is rejected. To remove a name, use ClearName, which restores the empty string
			/// and clears the flag.
			/// </summary>
			public Builder SetName(string value)
			{
				ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasName = true;
				result.name_ = value;
				return this;
			}

			public Builder ClearName()
			{
				PrepareBuilder();
				result.hasName = false;
				result.name_ = "";
				return this;
			}

			public bool HasCity
			{
				get { return result.hasCity; }
			}

			public string City
			{
				get { return result.City; }
				set { SetCity(value); }
			}

			public Builder SetCity(string value)
			{
				ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasCity = true;
				result.city_ = value;
				return this;
			}

			public Builder ClearCity()
			{
				PrepareBuilder();
				result.hasCity = false;
				result.city_ = "";
				return this;
			}

			public bool HasLat
			{
				get { return result.hasLat; }
			}

			public double Lat
			{
				get { return result.Lat; }
				set { SetLat(value); }
			}

			/// <summary>
			/// Any double, including 0 and NaN, is stored and marks the field present.
			/// </summary>
			public Builder SetLat(double value)
			{
				PrepareBuilder();
				result.hasLat = true;
				result.lat_ = value;
				return this;
			}

			public Builder ClearLat()
			{
				PrepareBuilder();
				result.hasLat = false;
				result.lat_ = 0d;
				return this;
			}

			public bool HasLng
			{
				get { return result.hasLng; }
			}

			public double Lng
			{
				get { return result.Lng; }
				set { SetLng(value); }
			}

			public Builder SetLng(double value)
			{
				PrepareBuilder();
				result.hasLng = true;
				result.lng_ = value;
				return this;
			}

			/// <summary>
			/// Resets to 0 and drops the flag, so the field is no longer written.
			/// </summary>
			public Builder ClearLng()
			{
				PrepareBuilder();
				result.hasLng = false;
				result.lng_ = 0d;
				return this;
			}
		}
	}
}
