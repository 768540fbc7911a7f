// Stand-in for the protobuf-csharp-port code generator (ProtoGen 2.4.1): a source generator. For each descriptor
// holder in the compilation (a static class whose static constructor passes its base64 descriptorData to
// FileDescriptor.InternalBuildGeneratedFileFrom) it decodes the embedded FileDescriptorProto and emits, in the shape of
// ProtoGen's output, every message and top-level enum that the holder names and the source does not define.
// C# names come from the holder's own declarations (FieldAccessorTable type arguments and property-name arrays, the
// MessageTypes index of each), never from the descriptor's names, which keep their own spellings.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace ProtoGen
{
    [Generator]
    public sealed class ProtoGenerator : IIncrementalGenerator
    {
        public void Initialize(IncrementalGeneratorInitializationContext context)
        {
            var holders = context.SyntaxProvider.CreateSyntaxProvider(
                (node, _) => node is ClassDeclarationSyntax c && c.Modifiers.Any(SyntaxKind.StaticKeyword)
                    && c.Members.OfType<ConstructorDeclarationSyntax>().Any(k => k.ToString().Contains("InternalBuildGeneratedFileFrom")),
                (ctx, _) => (ClassDeclarationSyntax)ctx.Node).Collect();
            context.RegisterSourceOutput(holders.Combine(context.CompilationProvider), (spc, pair) =>
            {
                foreach (ClassDeclarationSyntax holder in pair.Left)
                {
                    var symbol = pair.Right.GetSemanticModel(holder.SyntaxTree).GetDeclaredSymbol(holder);
                    foreach (var file in new Holder(holder, symbol, pair.Right).Emit())
                        spc.AddSource(file.Key, file.Value);
                }
            });
        }
    }

    internal sealed class FieldProto { public string Name, TypeName; public int Number, Label, Type; }
    internal sealed class EnumProto { public string Name; public List<KeyValuePair<string, int>> Values = new List<KeyValuePair<string, int>>(); }
    internal sealed class MessageProto { public string Name; public List<FieldProto> Fields = new List<FieldProto>(); public List<EnumProto> Enums = new List<EnumProto>(); }

    /// <summary>Reads the few parts of a serialized FileDescriptorProto that generation needs.</summary>
    internal sealed class ProtoReader
    {
        private readonly byte[] data;
        private int pos;
        private readonly int end;
        public ProtoReader(byte[] data) : this(data, 0, data.Length) { }
        private ProtoReader(byte[] data, int pos, int end) { this.data = data; this.pos = pos; this.end = end; }

        public bool Next(out int number, out int wire)
        {
            number = wire = 0;
            if (pos >= end) return false;
            ulong tag = Varint();
            number = (int)(tag >> 3);
            wire = (int)(tag & 7);
            return true;
        }
        public ulong Varint()
        {
            ulong result = 0;
            for (int shift = 0; ; shift += 7)
            {
                byte b = data[pos++];
                result |= (ulong)(b & 0x7F) << shift;
                if (b < 0x80) return result;
            }
        }
        public ProtoReader Sub()
        {
            int length = (int)Varint();
            var sub = new ProtoReader(data, pos, pos + length);
            pos += length;
            return sub;
        }
        public string String() { var sub = Sub(); return Encoding.UTF8.GetString(data, sub.pos, sub.end - sub.pos); }
        public void Skip(int wire)
        {
            if (wire == 0) Varint();
            else if (wire == 1) pos += 8;
            else if (wire == 5) pos += 4;
            else Sub();
        }

        public static EnumProto ReadEnum(ProtoReader r)
        {
            var e = new EnumProto();
            while (r.Next(out int n, out int w))
            {
                if (n == 1) e.Name = r.String();
                else if (n == 2)
                {
                    var v = r.Sub();
                    string name = null; int number = 0;
                    while (v.Next(out int vn, out int vw))
                        if (vn == 1) name = v.String(); else if (vn == 2) number = (int)v.Varint(); else v.Skip(vw);
                    e.Values.Add(new KeyValuePair<string, int>(name, number));
                }
                else r.Skip(w);
            }
            return e;
        }

        public static MessageProto ReadMessage(ProtoReader r)
        {
            var m = new MessageProto();
            while (r.Next(out int n, out int w))
            {
                if (n == 1) m.Name = r.String();
                else if (n == 2)
                {
                    var f = new FieldProto();
                    var fr = r.Sub();
                    while (fr.Next(out int fn, out int fw))
                        switch (fn)
                        {
                            case 1: f.Name = fr.String(); break;
                            case 3: f.Number = (int)fr.Varint(); break;
                            case 4: f.Label = (int)fr.Varint(); break;
                            case 5: f.Type = (int)fr.Varint(); break;
                            case 6: f.TypeName = fr.String().TrimStart('.'); break;
                            default: fr.Skip(fw); break;
                        }
                    m.Fields.Add(f);
                }
                else if (n == 4) m.Enums.Add(ReadEnum(r.Sub()));
                else r.Skip(w);
            }
            return m;
        }
    }

    internal sealed class Holder
    {
        private readonly string holderType, ns, package = "";
        private readonly Compilation compilation;
        private readonly List<MessageProto> messages = new List<MessageProto>();
        private readonly List<EnumProto> enums = new List<EnumProto>();
        // per MessageTypes index: the holder's static field prefix, the C# type and the property names
        private readonly Dictionary<int, string> prefixByIndex = new Dictionary<int, string>();
        private readonly Dictionary<string, KeyValuePair<string, string[]>> tableByPrefix = new Dictionary<string, KeyValuePair<string, string[]>>();
        private readonly Dictionary<string, string> csTypeByProto = new Dictionary<string, string>();
        private readonly Dictionary<string, string> firstValueByProto = new Dictionary<string, string>();

        public Holder(ClassDeclarationSyntax holder, INamedTypeSymbol symbol, Compilation compilation)
        {
            this.compilation = compilation;
            holderType = symbol.ToDisplayString(SymbolDisplayFormat.FullyQualifiedFormat);
            ns = symbol.ContainingNamespace.IsGlobalNamespace ? "" : symbol.ContainingNamespace.ToDisplayString();
            var call = holder.DescendantNodes().OfType<InvocationExpressionSyntax>().First(i => i.Expression.ToString().EndsWith("FromBase64String"));
            string base64 = string.Concat(call.ArgumentList.DescendantNodes().OfType<LiteralExpressionSyntax>().Select(l => l.Token.ValueText));
            foreach (var assign in holder.DescendantNodes().OfType<AssignmentExpressionSyntax>())
            {
                string left = assign.Left.ToString();
                if (assign.Right is ElementAccessExpressionSyntax access && left.EndsWith("__Descriptor"))
                    prefixByIndex[int.Parse(access.ArgumentList.Arguments[0].ToString())] = left.Substring(0, left.Length - "__Descriptor".Length);
                else if (assign.Right is ObjectCreationExpressionSyntax create && left.EndsWith("__FieldAccessorTable"))
                {
                    var generic = create.Type.DescendantNodesAndSelf().OfType<GenericNameSyntax>().First();
                    string[] names = create.ArgumentList.Arguments[1].DescendantNodes().OfType<LiteralExpressionSyntax>().Select(l => l.Token.ValueText).ToArray();
                    tableByPrefix[left.Substring(0, left.Length - "__FieldAccessorTable".Length)] =
                        new KeyValuePair<string, string[]>(generic.TypeArgumentList.Arguments[0].ToString(), names);
                }
            }
            var file = new ProtoReader(Convert.FromBase64String(base64));
            while (file.Next(out int n, out int w))
            {
                if (n == 2) package = file.String();
                else if (n == 4) messages.Add(ProtoReader.ReadMessage(file.Sub()));
                else if (n == 5) enums.Add(ProtoReader.ReadEnum(file.Sub()));
                else file.Skip(w);
            }
            string prefix = package.Length == 0 ? "" : package + ".";
            for (int i = 0; i < messages.Count; i++)
            {
                string cs = Table(i).Key;
                csTypeByProto[prefix + messages[i].Name] = cs;
                foreach (var e in messages[i].Enums)
                {
                    csTypeByProto[prefix + messages[i].Name + "." + e.Name] = cs + ".Types." + e.Name;
                    firstValueByProto[prefix + messages[i].Name + "." + e.Name] = e.Values[0].Key;
                }
            }
            foreach (var e in enums)
            {
                csTypeByProto[prefix + e.Name] = "global::" + (ns.Length == 0 ? "" : ns + ".") + e.Name;
                firstValueByProto[prefix + e.Name] = e.Values[0].Key;
            }
        }

        private KeyValuePair<string, string[]> Table(int index) { return tableByPrefix[prefixByIndex[index]]; }

        private bool Defined(string csType)
        {
            return compilation.GetTypeByMetadataName(csType.Replace("global::", "")) != null;
        }

        public IEnumerable<KeyValuePair<string, string>> Emit()
        {
            string holderName = holderType.Replace("global::", "");
            foreach (var e in enums)
            {
                string cs = csTypeByProto[(package.Length == 0 ? "" : package + ".") + e.Name];
                if (Defined(cs)) continue;
                var text = new Writer(ns);
                text.Enum(e);
                yield return new KeyValuePair<string, string>(holderName + "." + e.Name + ".g.cs", text.Finish());
            }
            for (int i = 0; i < messages.Count; i++)
            {
                if (!prefixByIndex.ContainsKey(i)) continue;
                var table = Table(i);
                if (Defined(table.Key)) continue;
                string cs = table.Key.Replace("global::", "");
                int dot = cs.LastIndexOf('.');
                var text = new Writer(dot < 0 ? "" : cs.Substring(0, dot));
                new MessageWriter(text, messages[i], table.Key, dot < 0 ? cs : cs.Substring(dot + 1), table.Value,
                    holderType, prefixByIndex[i], csTypeByProto, firstValueByProto).Write();
                yield return new KeyValuePair<string, string>(holderName + "." + cs + ".g.cs", text.Finish());
            }
        }
    }

    /// <summary>Lines of a generated file, indented as ProtoGen indents them.</summary>
    internal sealed class Writer
    {
        private readonly StringBuilder text = new StringBuilder();
        private readonly bool inNamespace;
        public string Indent = "";

        public Writer(string ns)
        {
            text.Append("// <auto-generated/> by stubs/ProtoGen from the descriptor embedded in its holder\n");
            text.Append("#pragma warning disable 1591, 0612, 3021\n#region Designer generated code\n\n");
            text.Append("using pb = global::Google.ProtocolBuffers;\nusing pbc = global::Google.ProtocolBuffers.Collections;\n");
            text.Append("using pbd = global::Google.ProtocolBuffers.Descriptors;\nusing scg = global::System.Collections.Generic;\n");
            inNamespace = ns.Length > 0;
            if (inNamespace) { text.Append("namespace " + ns + " {\n\n"); Indent = "  "; }
        }

        public void L(string line) { text.Append(line.Length == 0 ? "" : Indent + line).Append('\n'); }
        public void Open(string line) { L(line.Length == 0 ? "{" : line + " {"); Indent += "  "; }
        public void Close(string suffix = "") { Indent = Indent.Substring(2); L("}" + suffix); }

        public void Enum(EnumProto e)
        {
            Open("public enum " + e.Name);
            foreach (var v in e.Values) L(v.Key + " = " + v.Value + ",");
            Close();
            L("");
        }

        public string Finish()
        {
            if (inNamespace) { Indent = ""; L("}"); }
            text.Append("\n#endregion Designer generated code\n");
            return text.ToString();
        }
    }

    /// <summary>One message class with its Builder, in the shape of ProtoGen 2.4.1 output.</summary>
    internal sealed class MessageWriter
    {
        private sealed class F
        {
            public FieldProto Proto;
            public string Prop, Var, CsType, Method, Default;
            public bool Repeated, Message, Enum, Required, Packable;
            public int SortedIndex;
            public uint Tag { get { return (uint)(Proto.Number << 3 | Wire); } }
            public int Wire { get { return Proto.Type == 1 ? 1 : (Message || Proto.Type == 9 || Proto.Type == 12) ? 2 : 0; } }
            public int TagSize { get { return Proto.Number < 16 ? 1 : 2; } }
        }

        private readonly Writer w;
        private readonly MessageProto proto;
        private readonly string type, name, holder, prefix, namesVar;
        private readonly List<F> fields = new List<F>();

        public MessageWriter(Writer w, MessageProto proto, string type, string name, string[] properties, string holder, string prefix,
            Dictionary<string, string> csTypes, Dictionary<string, string> firstValues)
        {
            this.w = w; this.proto = proto; this.type = type; this.name = name; this.holder = holder; this.prefix = prefix;
            namesVar = "_" + char.ToLowerInvariant(name[0]) + name.Substring(1) + "FieldNames";
            var sorted = proto.Fields.Select(p => p.Name).OrderBy(s => s, StringComparer.Ordinal).ToList();
            for (int i = 0; i < proto.Fields.Count; i++)
            {
                var p = proto.Fields[i];
                var f = new F { Proto = p, Prop = properties[i], Repeated = p.Label == 3, Required = p.Label == 2, SortedIndex = sorted.IndexOf(p.Name) };
                if (f.Prop == name) f.Prop += "_";
                f.Var = char.ToLowerInvariant(f.Prop[0]) + f.Prop.Substring(1).TrimEnd('_') + "_";
                switch (p.Type)
                {
                    case 1: f.CsType = "double"; f.Method = "Double"; f.Default = "0D"; break;
                    case 3: f.CsType = "long"; f.Method = "Int64"; f.Default = "0L"; break;
                    case 5: f.CsType = "int"; f.Method = "Int32"; f.Default = "0"; break;
                    case 8: f.CsType = "bool"; f.Method = "Bool"; f.Default = "false"; break;
                    case 9: f.CsType = "string"; f.Method = "String"; f.Default = "\"\""; break;
                    case 11: f.CsType = csTypes[p.TypeName]; f.Method = "Message"; f.Message = true; break;
                    case 12: f.CsType = "pb::ByteString"; f.Method = "Bytes"; f.Default = "pb::ByteString.Empty"; break;
                    case 13: f.CsType = "uint"; f.Method = "UInt32"; f.Default = "0"; break;
                    case 14: f.CsType = csTypes[p.TypeName]; f.Method = "Enum"; f.Enum = true; f.Default = f.CsType + "." + firstValues[p.TypeName]; break;
                    case 17: f.CsType = "int"; f.Method = "SInt32"; f.Default = "0"; break;
                    case 18: f.CsType = "long"; f.Method = "SInt64"; f.Default = "0"; break;
                    default: throw new NotSupportedException("field type " + p.Type + " of " + proto.Name + "." + p.Name);
                }
                f.Packable = f.Repeated && f.Wire != 2;
                fields.Add(f);
            }
        }

        private IEnumerable<F> ByNumber { get { return fields.OrderBy(f => f.Proto.Number); } }
        private string Self { get { return type; } }

        public void Write()
        {
            w.L("[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]");
            w.Open("public sealed partial class " + name + " : pb::GeneratedMessage<" + name + ", " + name + ".Builder>");
            w.L("private " + name + "() { }");
            w.L("private static readonly " + name + " defaultInstance = new " + name + "().MakeReadOnly();");
            w.L("private static readonly string[] " + namesVar + " = new string[] { " + string.Join(", ", fields.OrderBy(f => f.SortedIndex).Select(f => "\"" + f.Proto.Name + "\"")) + " };");
            w.L("private static readonly uint[] " + namesVar.Replace("Names", "Tags") + " = new uint[] { " + string.Join(", ", fields.OrderBy(f => f.SortedIndex).Select(f => f.Tag.ToString())) + " };");
            Get("public static " + name + " DefaultInstance", "defaultInstance");
            Get("public override " + name + " DefaultInstanceForType", "DefaultInstance");
            Get("protected override " + name + " ThisMessage", "this");
            Get("public static pbd::MessageDescriptor Descriptor", holder + "." + prefix + "__Descriptor");
            Get("protected override pb::FieldAccess.FieldAccessorTable<" + name + ", " + name + ".Builder> InternalFieldAccessors", holder + "." + prefix + "__FieldAccessorTable");
            if (proto.Enums.Count > 0)
            {
                w.L("#region Nested types");
                w.L("[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]");
                w.Open("public static partial class Types");
                foreach (var e in proto.Enums) w.Enum(e);
                w.Close();
                w.L("#endregion");
                w.L("");
            }
            foreach (var f in fields) MessageField(f);
            w.Open("public override bool IsInitialized");
            w.Open("get");
            foreach (var f in fields.Where(f => f.Required && !f.Repeated)) w.L("if (!has" + f.Prop + ") return false;");
            foreach (var f in fields.Where(f => f.Message))
            {
                if (f.Repeated)
                {
                    w.Open("foreach (" + f.CsType + " element in " + f.Prop + "List)");
                    w.L("if (!element.IsInitialized) return false;");
                    w.Close();
                }
                else
                {
                    w.Open("if (Has" + f.Prop + ")");
                    w.L("if (!" + f.Prop + ".IsInitialized) return false;");
                    w.Close();
                }
            }
            w.L("return true;");
            w.Close();
            w.Close();
            w.L("");
            WriteTo();
            SerializedSize();
            ParseMethods();
            Builder();
            w.Open("static " + name + "()");
            w.L("object.ReferenceEquals(" + holder + ".Descriptor, null);");
            w.Close();
            w.Close();
            w.L("");
        }

        private void Get(string declaration, string value)
        {
            w.Open(declaration);
            w.L("get { return " + value + "; }");
            w.Close();
            w.L("");
        }

        private string Value(F f) { return f.Enum ? "(int) " + f.Prop : f.Prop; }

        private void MessageField(F f)
        {
            w.L("public const int " + f.Prop + "FieldNumber = " + f.Proto.Number + ";");
            if (f.Repeated)
            {
                w.L("private pbc::PopsicleList<" + f.CsType + "> " + f.Var + " = new pbc::PopsicleList<" + f.CsType + ">();");
                w.Open("public scg::IList<" + f.CsType + "> " + f.Prop + "List");
                w.L("get { return " + (f.Message ? f.Var : "pbc::Lists.AsReadOnly(" + f.Var + ")") + "; }");
                w.Close();
                w.Open("public int " + f.Prop + "Count");
                w.L("get { return " + f.Var + ".Count; }");
                w.Close();
                w.Open("public " + f.CsType + " Get" + f.Prop + "(int index)");
                w.L("return " + f.Var + "[index];");
                w.Close();
            }
            else
            {
                w.L("private bool has" + f.Prop + ";");
                w.L("private " + f.CsType + " " + f.Var + (f.Message ? "" : " = " + f.Default) + ";");
                w.Open("public bool Has" + f.Prop);
                w.L("get { return has" + f.Prop + "; }");
                w.Close();
                w.Open("public " + f.CsType + " " + f.Prop);
                w.L("get { return " + f.Var + (f.Message ? " ?? " + f.CsType + ".DefaultInstance" : "") + "; }");
                w.Close();
            }
            w.L("");
        }

        private void WriteTo()
        {
            w.Open("public override void WriteTo(pb::ICodedOutputStream output)");
            w.L("int size = SerializedSize;");
            w.L("string[] field_names = " + namesVar + ";");
            foreach (var f in ByNumber)
            {
                string args = f.Proto.Number + ", field_names[" + f.SortedIndex + "], ";
                if (f.Repeated)
                {
                    w.Open("if (" + f.Var + ".Count > 0)");
                    w.L("output.Write" + f.Method + "Array(" + args + f.Var + ");");
                }
                else
                {
                    w.Open("if (has" + f.Prop + ")");
                    w.L("output.Write" + f.Method + "(" + args + (f.Enum ? "(int) " + f.Prop + ", " + f.Prop : f.Prop) + ");");
                }
                w.Close();
            }
            w.L("UnknownFields.WriteTo(output);");
            w.Close();
            w.L("");
        }

        private void SerializedSize()
        {
            w.L("private int memoizedSerializedSize = -1;");
            w.Open("public override int SerializedSize");
            w.Open("get");
            w.L("int size = memoizedSerializedSize;");
            w.L("if (size != -1) return size;");
            w.L("");
            w.L("size = 0;");
            foreach (var f in ByNumber)
            {
                if (f.Repeated && f.Message)
                {
                    w.Open("foreach (" + f.CsType + " element in " + f.Prop + "List)");
                    w.L("size += pb::CodedOutputStream.ComputeMessageSize(" + f.Proto.Number + ", element);");
                    w.Close();
                }
                else if (f.Repeated)
                {
                    w.Open("");
                    w.L("int dataSize = 0;");
                    w.Open("foreach (" + f.CsType + " element in " + f.Prop + "List)");
                    w.L("dataSize += pb::CodedOutputStream.Compute" + f.Method + "SizeNoTag(" + (f.Enum ? "(int) element" : "element") + ");");
                    w.Close();
                    w.L("size += dataSize;");
                    w.L("size += " + f.TagSize + " * " + f.Var + ".Count;");
                    w.Close();
                }
                else
                {
                    w.Open("if (has" + f.Prop + ")");
                    w.L("size += pb::CodedOutputStream.Compute" + f.Method + "Size(" + f.Proto.Number + ", " + Value(f) + ");");
                    w.Close();
                }
            }
            w.L("size += UnknownFields.SerializedSize;");
            w.L("memoizedSerializedSize = size;");
            w.L("return size;");
            w.Close();
            w.Close();
            w.L("");
        }

        private void ParseMethods()
        {
            foreach (var source in new[] { "pb::ByteString data", "byte[] data", "global::System.IO.Stream input", "pb::ICodedInputStream input" })
            {
                string arg = source.Substring(source.LastIndexOf(' ') + 1);
                foreach (var registry in new[] { "", ", pb::ExtensionRegistry extensionRegistry" })
                {
                    string call = "(" + arg + (registry.Length > 0 ? ", extensionRegistry" : "") + ")";
                    w.Open("public static " + name + " ParseFrom(" + source + registry + ")");
                    w.L("return ((Builder) CreateBuilder().MergeFrom" + call + ").BuildParsed();");
                    w.Close();
                    if (source.Contains("Stream input") && !source.Contains("Coded"))
                    {
                        w.Open("public static " + name + " ParseDelimitedFrom(" + source + registry + ")");
                        w.L("return ((Builder) CreateBuilder().MergeDelimitedFrom" + call + ").BuildParsed();");
                        w.Close();
                    }
                }
            }
            w.Open("private " + name + " MakeReadOnly()");
            foreach (var f in fields.Where(f => f.Repeated)) w.L(f.Var + ".MakeReadOnly();");
            w.L("return this;");
            w.Close();
            w.L("");
            w.L("public static Builder CreateBuilder() { return new Builder(); }");
            w.L("public override Builder ToBuilder() { return CreateBuilder(this); }");
            w.L("public override Builder CreateBuilderForType() { return new Builder(); }");
            w.Open("public static Builder CreateBuilder(" + name + " prototype)");
            w.L("return new Builder(prototype);");
            w.Close();
            w.L("");
        }

        private void Builder()
        {
            w.L("[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]");
            w.Open("public sealed partial class Builder : pb::GeneratedBuilder<" + name + ", Builder>");
            w.L("protected override Builder ThisBuilder {");
            w.L("  get { return this; }");
            w.L("}");
            w.L("private bool resultIsReadOnly;");
            w.L("private " + name + " result;");
            w.L("");
            w.Open("public Builder()");
            w.L("result = DefaultInstance;");
            w.L("resultIsReadOnly = true;");
            w.Close();
            w.L("");
            w.Open("internal Builder(" + name + " cloneFrom)");
            w.L("result = cloneFrom;");
            w.L("resultIsReadOnly = true;");
            w.Close();
            w.L("");
            w.Open("private " + name + " PrepareBuilder()");
            w.Open("if (resultIsReadOnly)");
            w.L(name + " original = result;");
            w.L("result = new " + name + "();");
            w.L("resultIsReadOnly = false;");
            w.L("MergeFrom(original);");
            w.Close();
            w.L("return result;");
            w.Close();
            w.L("");
            Get("public override bool IsInitialized", "result.IsInitialized");
            Get("protected override " + name + " MessageBeingBuilt", "PrepareBuilder()");
            w.Open("public override Builder Clear()");
            w.L("result = DefaultInstance;");
            w.L("resultIsReadOnly = true;");
            w.L("return this;");
            w.Close();
            w.L("");
            w.Open("public override Builder Clone()");
            w.Open("if (resultIsReadOnly)");
            w.L("return new Builder(result);");
            w.Close(" else {");
            w.Indent += "  ";
            w.L("return new Builder().MergeFrom(result);");
            w.Close();
            w.Close();
            w.L("");
            Get("public override pbd::MessageDescriptor DescriptorForType", Self + ".Descriptor");
            Get("public override " + name + " DefaultInstanceForType", Self + ".DefaultInstance");
            w.Open("public override " + name + " BuildPartial()");
            w.Open("if (resultIsReadOnly)");
            w.L("return result;");
            w.Close();
            w.L("resultIsReadOnly = true;");
            w.L("return result.MakeReadOnly();");
            w.Close();
            w.L("");
            w.Open("public override Builder MergeFrom(pb::IMessage other)");
            w.Open("if (other is " + name + ")");
            w.L("return MergeFrom((" + name + ") other);");
            w.Close(" else {");
            w.Indent += "  ";
            w.L("base.MergeFrom(other);");
            w.L("return this;");
            w.Close();
            w.Close();
            w.L("");
            w.Open("public override Builder MergeFrom(" + name + " other)");
            w.L("if (other == " + Self + ".DefaultInstance) return this;");
            w.L("PrepareBuilder();");
            foreach (var f in fields)
            {
                if (f.Repeated)
                {
                    w.Open("if (other." + f.Var + ".Count != 0)");
                    w.L("result." + f.Var + ".Add(other." + f.Var + ");");
                }
                else
                {
                    w.Open("if (other.Has" + f.Prop + ")");
                    w.L(f.Message ? "Merge" + f.Prop + "(other." + f.Prop + ");" : f.Prop + " = other." + f.Prop + ";");
                }
                w.Close();
            }
            w.L("this.MergeUnknownFields(other.UnknownFields);");
            w.L("return this;");
            w.Close();
            w.L("");
            MergeFromInput();
            foreach (var f in fields) BuilderField(f);
            w.Close();
        }

        private void UnknownBuilder()
        {
            w.Open("if (unknownFields == null)");
            w.L("unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);");
            w.Close();
        }

        private void MergeFromInput()
        {
            w.Open("public override Builder MergeFrom(pb::ICodedInputStream input)");
            w.L("return MergeFrom(input, pb::ExtensionRegistry.Empty);");
            w.Close();
            w.L("");
            w.Open("public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)");
            w.L("PrepareBuilder();");
            w.L("pb::UnknownFieldSet.Builder unknownFields = null;");
            w.L("uint tag;");
            w.L("string field_name;");
            w.Open("while (input.ReadTag(out tag, out field_name))");
            w.Open("if(tag == 0 && field_name != null)");
            w.L("int field_ordinal = global::System.Array.BinarySearch(" + namesVar + ", field_name, global::System.StringComparer.Ordinal);");
            w.L("if(field_ordinal >= 0)");
            w.L("  tag = " + namesVar.Replace("Names", "Tags") + "[field_ordinal];");
            w.Open("else");
            UnknownBuilder();
            w.L("ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);");
            w.L("continue;");
            w.Close();
            w.Close();
            w.Open("switch (tag)");
            w.Open("case 0:");
            w.L("throw pb::InvalidProtocolBufferException.InvalidTag();");
            w.Close();
            w.Open("default:");
            w.Open("if (pb::WireFormat.IsEndGroupTag(tag))");
            w.Open("if (unknownFields != null)");
            w.L("this.UnknownFields = unknownFields.Build();");
            w.Close();
            w.L("return this;");
            w.Close();
            UnknownBuilder();
            w.L("ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);");
            w.L("break;");
            w.Close();
            foreach (var f in fields.OrderBy(f => f.Tag))
            {
                if (f.Packable) w.L("case " + (uint)(f.Proto.Number << 3 | 2) + ":");
                w.Open("case " + f.Tag + ":");
                if (f.Repeated && f.Enum)
                {
                    w.L("scg::ICollection<object> unknown;");
                    w.L("input.ReadEnumArray(tag, field_name, result." + f.Var + ", out unknown);");
                    w.Open("if (unknown != null)");
                    UnknownBuilder();
                    w.L("foreach(object rawValue in unknown)");
                    w.L("  if (rawValue is int)");
                    w.L("    unknownFields.MergeVarintField(" + f.Proto.Number + ", (ulong)(int)rawValue);");
                    w.Close();
                }
                else if (f.Repeated && f.Message)
                    w.L("input.ReadMessageArray(tag, field_name, result." + f.Var + ", " + f.CsType + ".DefaultInstance, extensionRegistry);");
                else if (f.Repeated)
                    w.L("input.Read" + f.Method + "Array(tag, field_name, result." + f.Var + ");");
                else if (f.Enum)
                {
                    w.L("object unknown;");
                    w.Open("if(input.ReadEnum(ref result." + f.Var + ", out unknown))");
                    w.L("result.has" + f.Prop + " = true;");
                    w.Close(" else if(unknown is int) {");
                    w.Indent += "  ";
                    UnknownBuilder();
                    w.L("unknownFields.MergeVarintField(" + f.Proto.Number + ", (ulong)(int)unknown);");
                    w.Close();
                }
                else if (f.Message)
                {
                    w.L(f.CsType + ".Builder subBuilder = " + f.CsType + ".CreateBuilder();");
                    w.Open("if (result.has" + f.Prop + ")");
                    w.L("subBuilder.MergeFrom(" + f.Prop + ");");
                    w.Close();
                    w.L("input.ReadMessage(subBuilder, extensionRegistry);");
                    w.L(f.Prop + " = subBuilder.BuildPartial();");
                }
                else
                    w.L("result.has" + f.Prop + " = input.Read" + f.Method + "(ref result." + f.Var + ");");
                w.L("break;");
                w.Close();
            }
            w.Close();
            w.Close();
            w.L("");
            w.Open("if (unknownFields != null)");
            w.L("this.UnknownFields = unknownFields.Build();");
            w.Close();
            w.L("return this;");
            w.Close();
            w.L("");
            w.L("");
        }

        private void Setter(string signature, params string[] body)
        {
            w.Open("public Builder " + signature);
            foreach (var line in body) w.L(line);
            w.L("return this;");
            w.Close();
        }

        private void BuilderField(F f)
        {
            bool checkNull = f.Message || f.Proto.Type == 9 || f.Proto.Type == 12;
            string nullCheck = checkNull ? "pb::ThrowHelper.ThrowIfNull(value, \"value\");" : null;
            string[] Body(params string[] lines) { return (nullCheck == null ? lines : new[] { nullCheck }.Concat(lines)).ToArray(); }
            string builderCheck = "pb::ThrowHelper.ThrowIfNull(builderForValue, \"builderForValue\");";
            if (f.Repeated)
            {
                w.Open("public pbc::IPopsicleList<" + f.CsType + "> " + f.Prop + "List");
                w.L("get { return PrepareBuilder()." + f.Var + "; }");
                w.Close();
                w.Open("public int " + f.Prop + "Count");
                w.L("get { return result." + f.Prop + "Count; }");
                w.Close();
                w.Open("public " + f.CsType + " Get" + f.Prop + "(int index)");
                w.L("return result.Get" + f.Prop + "(index);");
                w.Close();
                Setter("Set" + f.Prop + "(int index, " + f.CsType + " value)", Body("PrepareBuilder();", "result." + f.Var + "[index] = value;"));
                if (f.Message)
                    Setter("Set" + f.Prop + "(int index, " + f.CsType + ".Builder builderForValue)", builderCheck, "PrepareBuilder();", "result." + f.Var + "[index] = builderForValue.Build();");
                Setter("Add" + f.Prop + "(" + f.CsType + " value)", Body("PrepareBuilder();", "result." + f.Var + ".Add(value);"));
                if (f.Message)
                    Setter("Add" + f.Prop + "(" + f.CsType + ".Builder builderForValue)", builderCheck, "PrepareBuilder();", "result." + f.Var + ".Add(builderForValue.Build());");
                Setter("AddRange" + f.Prop + "(scg::IEnumerable<" + f.CsType + "> values)", "PrepareBuilder();", "result." + f.Var + ".Add(values);");
                Setter("Clear" + f.Prop + "()", "PrepareBuilder();", "result." + f.Var + ".Clear();");
            }
            else
            {
                w.Open("public bool Has" + f.Prop);
                w.L("get { return result.has" + f.Prop + "; }");
                w.Close();
                w.Open("public " + f.CsType + " " + f.Prop);
                w.L("get { return result." + f.Prop + "; }");
                w.L("set { Set" + f.Prop + "(value); }");
                w.Close();
                Setter("Set" + f.Prop + "(" + f.CsType + " value)", Body("PrepareBuilder();", "result.has" + f.Prop + " = true;", "result." + f.Var + " = value;"));
                if (f.Message)
                {
                    Setter("Set" + f.Prop + "(" + f.CsType + ".Builder builderForValue)", builderCheck, "PrepareBuilder();",
                        "result.has" + f.Prop + " = true;", "result." + f.Var + " = builderForValue.Build();");
                    Setter("Merge" + f.Prop + "(" + f.CsType + " value)", nullCheck, "PrepareBuilder();",
                        "if (result.has" + f.Prop + " &&",
                        "    result." + f.Var + " != " + f.CsType + ".DefaultInstance) {",
                        "    result." + f.Var + " = " + f.CsType + ".CreateBuilder(result." + f.Var + ").MergeFrom(value).BuildPartial();",
                        "} else {",
                        "  result." + f.Var + " = value;",
                        "}",
                        "result.has" + f.Prop + " = true;");
                }
                Setter("Clear" + f.Prop + "()", "PrepareBuilder();", "result.has" + f.Prop + " = false;", "result." + f.Var + " = " + (f.Message ? "null" : f.Default) + ";");
            }
            w.L("");
        }
    }
}
