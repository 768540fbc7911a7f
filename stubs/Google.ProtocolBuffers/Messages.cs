// Stand-in for the protobuf-csharp-port 2.4.1 runtime (Google.ProtocolBuffers, not served by the registry):
// the message and builder bases that ProtoGen-generated code derives from, with the members that code calls.
using System;
using System.IO;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;

namespace Google.ProtocolBuffers
{
    public interface IMessageLite
    {
        bool IsInitialized { get; }
        int SerializedSize { get; }
        void WriteTo(ICodedOutputStream output);
        IBuilderLite WeakCreateBuilderForType();
        byte[] ToByteArray();
    }
    public interface IMessage : IMessageLite { }
    public interface IBuilderLite
    {
        IBuilderLite WeakMergeFrom(ICodedInputStream input, ExtensionRegistry registry);
        IMessageLite WeakBuildPartial();
    }

    public abstract class GeneratedMessage<TMessage, TBuilder> : IMessage
        where TMessage : GeneratedMessage<TMessage, TBuilder>
        where TBuilder : GeneratedBuilder<TMessage, TBuilder>
    {
        private UnknownFieldSet unknownFields = UnknownFieldSet.DefaultInstance;
        protected abstract TMessage ThisMessage { get; }
        protected abstract FieldAccessorTable<TMessage, TBuilder> InternalFieldAccessors { get; }
        public abstract TMessage DefaultInstanceForType { get; }
        public abstract bool IsInitialized { get; }
        public abstract void WriteTo(ICodedOutputStream output);
        public abstract int SerializedSize { get; }
        public abstract TBuilder CreateBuilderForType();
        public abstract TBuilder ToBuilder();
        public UnknownFieldSet UnknownFields { get { return unknownFields; } internal set { unknownFields = value; } }
        IBuilderLite IMessageLite.WeakCreateBuilderForType() { return CreateBuilderForType(); }

        public byte[] ToByteArray()
        {
            MemoryStream buffer = new MemoryStream();
            WriteTo(new CodedOutputStream(buffer));
            return buffer.ToArray();
        }
    }

    public abstract class AbstractBuilderLite<TMessage, TBuilder> : IBuilderLite
        where TMessage : GeneratedMessage<TMessage, TBuilder>
        where TBuilder : GeneratedBuilder<TMessage, TBuilder>
    {
        protected abstract TBuilder ThisBuilder { get; }
        public abstract bool IsInitialized { get; }
        public abstract TBuilder Clear();
        public abstract TBuilder Clone();
        public abstract TMessage BuildPartial();
        public abstract TMessage DefaultInstanceForType { get; }
        public abstract TBuilder MergeFrom(ICodedInputStream input);
        public abstract TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);

        public TMessage Build()
        {
            if (!IsInitialized)
                throw new UninitializedMessageException(typeof(TMessage).Name);
            return BuildPartial();
        }
        public TBuilder MergeFrom(ByteString data) { return MergeFrom(data.ToByteArray()); }
        public TBuilder MergeFrom(ByteString data, ExtensionRegistry extensionRegistry) { return MergeFrom(data.ToByteArray(), extensionRegistry); }
        public TBuilder MergeFrom(byte[] data) { return MergeFrom(data, ExtensionRegistry.Empty); }
        public TBuilder MergeFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            CodedInputStream input = new CodedInputStream(data);
            MergeFrom(input, extensionRegistry);
            input.CheckLastTagWas(0);
            return ThisBuilder;
        }
        public TBuilder MergeFrom(Stream input) { return MergeFrom(input, ExtensionRegistry.Empty); }
        public TBuilder MergeFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            MemoryStream buffer = new MemoryStream();
            input.CopyTo(buffer);
            return MergeFrom(buffer.ToArray(), extensionRegistry);
        }
        public TBuilder MergeDelimitedFrom(Stream input) { return MergeDelimitedFrom(input, ExtensionRegistry.Empty); }
        public TBuilder MergeDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            byte[] data = new byte[(int)CodedInputStream.ReadRawVarint32(input)];
            for (int read = 0, n; read < data.Length; read += n)
                if ((n = input.Read(data, read, data.Length - read)) <= 0)
                    throw InvalidProtocolBufferException.Truncated();
            return MergeFrom(data, extensionRegistry);
        }
        IBuilderLite IBuilderLite.WeakMergeFrom(ICodedInputStream input, ExtensionRegistry registry) { return MergeFrom(input, registry); }
        IMessageLite IBuilderLite.WeakBuildPartial() { return BuildPartial(); }
    }

    public abstract class AbstractBuilder<TMessage, TBuilder> : AbstractBuilderLite<TMessage, TBuilder>
        where TMessage : GeneratedMessage<TMessage, TBuilder>
        where TBuilder : GeneratedBuilder<TMessage, TBuilder>
    {
        public abstract TBuilder MergeFrom(TMessage other);
        public abstract MessageDescriptor DescriptorForType { get; }

        /// <summary>Merges a message of another type field by field: its wire form read into this builder.</summary>
        public virtual TBuilder MergeFrom(IMessage other) { return MergeFrom(other.ToByteArray()); }

        public TBuilder MergeUnknownFields(UnknownFieldSet unknownFields)
        {
            if (unknownFields.IsEmpty) return ThisBuilder;
            UnknownFields = UnknownFieldSet.CreateBuilder(UnknownFields).MergeFrom(unknownFields).Build();
            return ThisBuilder;
        }
        public abstract UnknownFieldSet UnknownFields { get; set; }

        /// <summary>Public, not protected: the decompiled builders (Evsatia.cs, SemanticVersion.cs) call it through a cast to this class.</summary>
        public bool ParseUnknownField(ICodedInputStream input, UnknownFieldSet.Builder unknownFields,
            ExtensionRegistry extensionRegistry, uint tag, string fieldName)
        {
            // extensionRegistry and fieldName are ignored, so every field lands in unknownFields;
            // the library first looks the tag up as an extension in the registry. The cast throws
            // for any ICodedInputStream that is not a CodedInputStream.
            return unknownFields.MergeFieldFrom(tag, (CodedInputStream)input);
        }
    }

    public abstract class GeneratedBuilder<TMessage, TBuilder> : AbstractBuilder<TMessage, TBuilder>
        where TMessage : GeneratedMessage<TMessage, TBuilder>
        where TBuilder : GeneratedBuilder<TMessage, TBuilder>
    {
        protected abstract TMessage MessageBeingBuilt { get; }

        public override UnknownFieldSet UnknownFields
        {
            get { return MessageBeingBuilt.UnknownFields; }
            set { MessageBeingBuilt.UnknownFields = value; }
        }

        public TMessage BuildParsed()
        {
            if (!IsInitialized)
                throw new InvalidProtocolBufferException("Message " + typeof(TMessage).Name + " is missing required fields.");
            return BuildPartial();
        }
    }

    public sealed class ExtensionRegistry
    {
        /// <summary>
        /// Only the empty registry exists in this stub; the library's registry can be created and
        /// given extensions, which parsing then reads as known fields.
        /// </summary>
        private static readonly ExtensionRegistry empty = new ExtensionRegistry();
        public static ExtensionRegistry Empty { get { return empty; } }
    }

    public static class ThrowHelper
    {
        public static void ThrowIfNull(object value, string name)
        {
            if (value == null) throw new ArgumentNullException(name);
        }
    }

    public class InvalidProtocolBufferException : IOException
    {
        public InvalidProtocolBufferException(string message) : base(message) { }
        public static InvalidProtocolBufferException InvalidTag() { return new InvalidProtocolBufferException("Protocol message contained an invalid tag (zero)."); }
        internal static InvalidProtocolBufferException Truncated() { return new InvalidProtocolBufferException("The input ended in the middle of a field."); }
    }

    public class UninitializedMessageException : Exception
    {
        public UninitializedMessageException(string type) : base("Message " + type + " is missing required fields.") { }
    }
}

namespace Google.ProtocolBuffers.FieldAccess
{
    public sealed class FieldAccessorTable<TMessage, TBuilder>
    {
        /// <summary>
        /// The descriptor and property names are ignored and no accessors are built; the library's
        /// table maps each field to the message's properties by reflection.
        /// </summary>
        public FieldAccessorTable(MessageDescriptor descriptor, string[] propertyNames) { }
    }
}

namespace Google.ProtocolBuffers.Descriptors
{
    /// <summary>A .proto file's descriptor: its message types, counted in the serialized FileDescriptorProto that a holder embeds.</summary>
    public sealed class FileDescriptor
    {
        public delegate ExtensionRegistry InternalDescriptorAssigner(FileDescriptor descriptor);

        public System.Collections.Generic.IList<MessageDescriptor> MessageTypes { get; private set; }

        public static FileDescriptor InternalBuildGeneratedFileFrom(byte[] descriptorData, FileDescriptor[] dependencies, InternalDescriptorAssigner descriptorAssigner)
        {
            // This stub only counts the entries under tag 34 and skips everything else.
            // Dependencies are not linked and each MessageDescriptor is empty, whereas the library
            // builds full descriptors with names and fields.
            FileDescriptor file = new FileDescriptor();
            var messages = new System.Collections.Generic.List<MessageDescriptor>();
            CodedInputStream input = new CodedInputStream(descriptorData);
            uint tag; string ignored;
            while (input.ReadTag(out tag, out ignored))
            {
                if (tag == 34) messages.Add(new MessageDescriptor());
                input.SkipField(tag);
            }
            file.MessageTypes = messages.AsReadOnly();
            descriptorAssigner(file);
            return file;
        }
    }

    public sealed class MessageDescriptor
    {
        internal MessageDescriptor() { }
    }
}
