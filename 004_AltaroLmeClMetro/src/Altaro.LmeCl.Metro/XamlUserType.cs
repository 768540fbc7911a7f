#pragma warning disable 1591

namespace Altaro.LmeCl.Metro
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks","4.0.0.0")]
    internal class XamlUserType : global::Altaro.LmeCl.Metro.XamlSystemBaseType
    {
        
        private global::Altaro.LmeCl.Metro.XamlTypeInfoProvider wrapperCache;
        
        private global::Windows.UI.Xaml.Markup.IXamlType generatorAvailable;
        
        private bool parentMessage;
        
        private bool reasonCollection;
        
        private bool previousSession;
        
        private string rootColor;
        
        private string lastId;
        
        private string colorPosition;
        
        private global::System.Collections.Generic.Dictionary<string, string> nextVariable;
        
        private global::System.Collections.Generic.Dictionary<string, object> lastPath;

        private global::Altaro.LmeCl.Metro.ActionDictionary uriSet;

        private global::Altaro.LmeCl.Metro.ComponentManager windowCollection;

        private global::Altaro.LmeCl.Metro.ResourceService syncObject;

        public XamlUserType(global::Altaro.LmeCl.Metro.XamlTypeInfoProvider parentValues, string parentCategory, global::System.Type wrapperCache, global::Windows.UI.Xaml.Markup.IXamlType generatorAvailable) : 
                base(parentCategory, wrapperCache)
        {
            this.wrapperCache = parentValues;
            this.generatorAvailable = generatorAvailable;
        }
        
        public override global::Windows.UI.Xaml.Markup.IXamlType BaseType
        {
            get
            {
                return this.generatorAvailable;
            }
        }
        
        public override bool IsArray
        {
            get
            {
                return this.parentMessage;
            }
        }
        
        public override bool IsCollection
        {
            get
            {
                return (this.CollectionAdd != null);
            }
        }
        
        public override bool IsConstructible
        {
            get
            {
                return (this.Activator != null);
            }
        }
        
        public override bool IsDictionary
        {
            get
            {
                return (this.DictionaryAdd != null);
            }
        }
        
        public override bool IsMarkupExtension
        {
            get
            {
                return this.reasonCollection;
            }
        }
        
        public override bool IsBindable
        {
            get
            {
                return this.previousSession;
            }
        }
        
        public override global::Windows.UI.Xaml.Markup.IXamlMember ContentProperty
        {
            get
            {
                return this.wrapperCache.GetMemberByLongName(this.rootColor);
            }
        }
        
        public override global::Windows.UI.Xaml.Markup.IXamlType ItemType
        {
            get
            {
                return this.wrapperCache.GetXamlTypeByName(this.lastId);
            }
        }
        
        public override global::Windows.UI.Xaml.Markup.IXamlType KeyType
        {
            get
            {
                return this.wrapperCache.GetXamlTypeByName(this.colorPosition);
            }
        }
        
        public override global::Windows.UI.Xaml.Markup.IXamlMember GetMember(string name)
        {
            if ((this.nextVariable == null))
            {
                return null;
            }
            string memberValue;
            if (this.nextVariable.TryGetValue(name, out memberValue))
            {
                return this.wrapperCache.GetMemberByLongName(memberValue);
            }
            return null;
        }
        
        public override object ActivateInstance()
        {
            return Activator.Invoke();
        }
        
        public override void AddToMap(object instance, object key, object item)
        {
            DictionaryAdd.Invoke(instance, key, item);
        }
        
        public override void AddToVector(object instance, object item)
        {
            CollectionAdd.Invoke(instance, item);
        }
        
        public override void RunInitializer()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(this.UnderlyingType.TypeHandle);
        }
        
        public override object CreateFromString(string input)
        {
            if ((this.lastPath != null))
            {
                int flags = 0;
                string[] tokens = input.Split(',');
                for (int i = 0; (i < tokens.Length); i++)
                {
                    string token = tokens[i];
                    int value = 0;
                    object enumValue;
                    try
                    {
                        if (this.lastPath.TryGetValue(token.Trim(), out enumValue))
                        {
                            value = System.Convert.ToInt32(enumValue);
                        }
                        else
                        {
                            try
                            {
                                value = System.Convert.ToInt32(token.Trim());
                            }
                            catch (System.FormatException)
                            {
                                foreach (string key in this.lastPath.Keys)
                                {
                                    if ((string.Compare(token.Trim(), key, System.StringComparison.OrdinalIgnoreCase) == 0))
                                    {
                                        if (this.lastPath.TryGetValue(key.Trim(), out enumValue))
                                        {
                                            value = System.Convert.ToInt32(enumValue);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        flags = (flags | value);
                    }
                    catch (System.FormatException)
                    {
                        throw new System.ArgumentException(input, this.FullName);
                    }
                }
                return flags;

            }
            throw new System.ArgumentException(input, this.FullName);
        }

        public global::Altaro.LmeCl.Metro.ActionDictionary Activator
        {
            get
            {
                return this.uriSet;
            }
            set
            {
                this.uriSet = value;
            }
        }

        public global::Altaro.LmeCl.Metro.ComponentManager CollectionAdd
        {
            get
            {
                return this.windowCollection;
            }
            set
            {
                this.windowCollection = value;
            }
        }

        public global::Altaro.LmeCl.Metro.ResourceService DictionaryAdd
        {
            get
            {
                return this.syncObject;
            }
            set
            {
                this.syncObject = value;
            }
        }
        
        public void ListNetwork(string parentValues)
        {
            this.rootColor = parentValues;
        }
        
        public void AttachTemplate()
        {
            this.parentMessage = true;
        }
        
        public void UncheckWindow()
        {
            this.reasonCollection = true;
        }
        
        public void FindConnection()
        {
            this.previousSession = true;
        }
        
        public void QuotePartition(string parentValues)
        {
            this.lastId = parentValues;
        }
        
        public void AllocatePane(string parentValues)
        {
            this.colorPosition = parentValues;
        }
        
        public void AddMemberName(string parentValues)
        {
            if ((this.nextVariable == null))
            {
                this.nextVariable = new global::System.Collections.Generic.Dictionary<string, string>();
            }
            this.nextVariable.Add(parentValues, (this.FullName + (StringTable.GetString(3397) + parentValues)));
        }
        
        public void QuoteActivity(string parentValues, object parentCategory)
        {
            if ((this.lastPath == null))
            {
                this.lastPath = new global::System.Collections.Generic.Dictionary<string, object>();
            }
            this.lastPath.Add(parentValues, parentCategory);
        }
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks","4.0.0.0")]
    internal class XamlMember : global::Windows.UI.Xaml.Markup.IXamlMember
    {
        
        private global::Altaro.LmeCl.Metro.XamlTypeInfoProvider parentValues;
        
        private string parentCategory;
        
        private bool wrapperCache;
        
        private bool generatorAvailable;
        
        private bool parentMessage;
        
        private string reasonCollection;
        
        private string previousSession;

        private global::Altaro.LmeCl.Metro.XmlFileEventArgs rootColor;

        private global::Altaro.LmeCl.Metro.MenuItemFactory lastId;

        public XamlMember(global::Altaro.LmeCl.Metro.XamlTypeInfoProvider parentValues, string parentCategory, string wrapperCache)
        {
            this.parentCategory = parentCategory;
            this.reasonCollection = wrapperCache;
            this.parentValues = parentValues;
        }
        
        public string Name
        {
            get
            {
                return this.parentCategory;
            }
        }
        
        public global::Windows.UI.Xaml.Markup.IXamlType Type
        {
            get
            {
                return this.parentValues.GetXamlTypeByName(this.reasonCollection);
            }
        }
        
        public void SortPlugin(string parentValues)
        {
            this.previousSession = parentValues;
        }
        
        public global::Windows.UI.Xaml.Markup.IXamlType TargetType
        {
            get
            {
                return this.parentValues.GetXamlTypeByName(this.previousSession);
            }
        }
        
        public void ExtractGroup()
        {
            this.wrapperCache = true;
        }
        
        public bool IsAttachable
        {
            get
            {
                return this.wrapperCache;
            }
        }
        
        public void SetIsDependencyProperty()
        {
            this.generatorAvailable = true;
        }
        
        public bool IsDependencyProperty
        {
            get
            {
                return this.generatorAvailable;
            }
        }
        
        public void SplitDatabase()
        {
            this.parentMessage = true;
        }
        
        public bool IsReadOnly
        {
            get
            {
                return this.parentMessage;
            }
        }

        public global::Altaro.LmeCl.Metro.XmlFileEventArgs Getter
        {
            get
            {
                return this.rootColor;
            }
            set
            {
                this.rootColor = value;
            }
        }
        
        public object GetValue(object instance)
        {
            if ((this.Getter != null))
            {
                return this.Getter(instance);
            }
            throw new System.InvalidOperationException(StringTable.GetString(3400));
        }

        public global::Altaro.LmeCl.Metro.MenuItemFactory Setter
        {
            get
            {
                return this.lastId;
            }
            set
            {
                this.lastId = value;
            }
        }
        
        public void SetValue(object instance, object value)
        {
            if ((this.Setter != null))
            {
                this.Setter(instance, value);
                return;
            }
            throw new System.InvalidOperationException(StringTable.GetString(3417));
        }
    }
    
    internal class AssemblyAttribute
    {
        
        internal static System.Collections.Generic.Dictionary<string, int> parentValues;
    }

    internal delegate object ActionDictionary();

    internal delegate void ComponentManager(object instance, object item);

    internal delegate void ResourceService(object instance, object key, object item);

    internal delegate object XmlFileEventArgs(object instance);

    internal delegate void MenuItemFactory(object instance, object value);
}

#pragma warning restore 1591
