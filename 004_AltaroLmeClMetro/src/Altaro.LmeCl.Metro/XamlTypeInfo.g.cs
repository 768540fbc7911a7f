#pragma warning disable 1591

namespace Altaro.LmeCl.Metro
{
    using global::System;
    using global::System.Linq;
    using global::Windows.UI.Xaml;
    using global::Windows.UI.Xaml.Controls;
    using global::Windows.UI.Xaml.Markup;
    using global::Windows.UI.Xaml.Media;
    using global::Windows.UI.Xaml.Media.Animation;
    using global::Windows.UI.Xaml.Shapes;
    using global::Windows.UI.Xaml.Data;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks","4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class XamlTypeInfoProvider
    {
        global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlType> _typeNameToIXamlTypeMap = new global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlType>(); 
        global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlMember> _memberNameToIXamlMemberMap = new global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlMember>();
        global::System.Collections.Generic.Dictionary<global::System.Type, string> _userTypeToTypeNameMap = new global::System.Collections.Generic.Dictionary<global::System.Type, string>();

        public XamlTypeInfoProvider()
        {
        }

        public global::Windows.UI.Xaml.Markup.IXamlType GetXamlTypeByType(global::System.Type type)
        {
            string typeName;
            global::Windows.UI.Xaml.Markup.IXamlType result = null; 
            if (_userTypeToTypeNameMap.TryGetValue(type, out typeName))
            {
            result = GetXamlTypeByName(typeName);
            }
            else
            {
                // Type name sent through Type 
                result = GetXamlTypeByName(type.FullName);
            }
            return result;
        }

        public global::Windows.UI.Xaml.Markup.IXamlType GetXamlTypeByName(string typeName)
        {
            if(string.IsNullOrEmpty(typeName))
            {
                return null;
            }
            global::Windows.UI.Xaml.Markup.IXamlType xamlType; 
            if (_typeNameToIXamlTypeMap.TryGetValue(typeName, out xamlType))
            {
                return xamlType; 
            }
            xamlType = CreateXamlType(typeName);
            if (xamlType != null) 
            { 
                _typeNameToIXamlTypeMap.Add(typeName, xamlType);
            }
            return xamlType; 
        }

        public global::Windows.UI.Xaml.Markup.IXamlMember GetMemberByLongName(string longMemberName)
        {
            if(string.IsNullOrEmpty(longMemberName))
            {
                return null;
            }
            global::Windows.UI.Xaml.Markup.IXamlMember xamlMember;
            if (_memberNameToIXamlMemberMap.TryGetValue(longMemberName, out xamlMember))
            {
                return xamlMember;
            }
            xamlMember = CreateXamlMember(longMemberName);
            if (xamlMember != null) 
            { _memberNameToIXamlMemberMap.Add(longMemberName, xamlMember); }
            return xamlMember; 
        }

        void AddToMapOfTypeToStandardName(Type type, string standardName)
        {
            if(! _userTypeToTypeNameMap.ContainsKey(type)) {
                _userTypeToTypeNameMap.Add(type, standardName);
            }
        }

        // Type Creation
        object Create_Altaro_LmeCl_Metro_Gui_Views_ExternalPurchaseCompletedPage() { return new Altaro.LmeCl.Metro.Gui.Views.ExternalPurchaseCompletedPage(); }
        object Create_Altaro_LmeCl_Metro_Gui_Converters_BooleanToVisibilityConverter() { return new Altaro.LmeCl.Metro.Gui.Converters.BooleanToVisibilityConverter(); }
        object Create_Altaro_LmeCl_Metro_Gui_Views_WebBrowserPage() { return new Altaro.LmeCl.Metro.Gui.Views.WebBrowserPage(); }

        IXamlType CreateXamlType( string typeName )
        {
            XamlSystemBaseType result = null;
            XamlUserType userType;
            switch(typeName)
            {
                case "Windows.UI.Xaml.Controls.Page":
                    result = new XamlSystemBaseType(typeName, typeof(global::Windows.UI.Xaml.Controls.Page));
                    break;

                case "Windows.UI.Xaml.Controls.UserControl":
                    result = new XamlSystemBaseType(typeName, typeof(global::Windows.UI.Xaml.Controls.UserControl));
                    break;

                case "System.Object":
                    result = new XamlSystemBaseType(typeName, typeof(object));
                    break;

                case "System.Boolean":
                    result = new XamlSystemBaseType(typeName, typeof(bool));
                    break;

                case "Windows.UI.Xaml.Visibility":
                    result = new XamlSystemBaseType(typeName, typeof(global::Windows.UI.Xaml.Visibility));
                    break;

                case "Altaro.LmeCl.Metro.Gui.Views.ExternalPurchaseCompletedPage":
                    userType = new XamlUserType(this, typeName, typeof(global::Altaro.LmeCl.Metro.Gui.Views.ExternalPurchaseCompletedPage), GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Create_Altaro_LmeCl_Metro_Gui_Views_ExternalPurchaseCompletedPage;
                    result = userType;
                    break;

                case "Altaro.LmeCl.Metro.Gui.Converters.BooleanToVisibilityConverter":
                    userType = new XamlUserType(this, typeName, typeof(global::Altaro.LmeCl.Metro.Gui.Converters.BooleanToVisibilityConverter), GetXamlTypeByName("System.Object"));
                    userType.Activator = Create_Altaro_LmeCl_Metro_Gui_Converters_BooleanToVisibilityConverter;
                    userType.AddMemberName("InvertResult");
                    AddToMapOfTypeToStandardName(typeof(bool), "System.Boolean");
                    result = userType;
                    break;

                case "Altaro.LmeCl.Metro.Gui.Views.WebBrowserPage":
                    userType = new XamlUserType(this, typeName, typeof(global::Altaro.LmeCl.Metro.Gui.Views.WebBrowserPage), GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userType.Activator = Create_Altaro_LmeCl_Metro_Gui_Views_WebBrowserPage;
                    userType.AddMemberName("WebViewVisibility");
                    userType.AddMemberName("IsPleaseWaitVisible");
                    AddToMapOfTypeToStandardName(typeof(bool), "System.Boolean");
                    result = userType;
                    break;
            }
            return result;
        }

        object get_Altaro_LmeCl_Metro_Gui_Converters_BooleanToVisibilityConverter_InvertResult(object instance)
        {
            var that = (global::Altaro.LmeCl.Metro.Gui.Converters.BooleanToVisibilityConverter)instance;
            return that.InvertResult;
        }
        void set_Altaro_LmeCl_Metro_Gui_Converters_BooleanToVisibilityConverter_InvertResult(object instance, object Value)
        {
            var that = (global::Altaro.LmeCl.Metro.Gui.Converters.BooleanToVisibilityConverter)instance;
            that.InvertResult = (bool) Value;
        }
        object get_Altaro_LmeCl_Metro_Gui_Views_WebBrowserPage_WebViewVisibility(object instance)
        {
            var that = (global::Altaro.LmeCl.Metro.Gui.Views.WebBrowserPage)instance;
            return that.WebViewVisibility;
        }
        void set_Altaro_LmeCl_Metro_Gui_Views_WebBrowserPage_WebViewVisibility(object instance, object Value)
        {
            var that = (global::Altaro.LmeCl.Metro.Gui.Views.WebBrowserPage)instance;
            that.WebViewVisibility = (global::Windows.UI.Xaml.Visibility) Value;
        }
        object get_Altaro_LmeCl_Metro_Gui_Views_WebBrowserPage_IsPleaseWaitVisible(object instance)
        {
            var that = (global::Altaro.LmeCl.Metro.Gui.Views.WebBrowserPage)instance;
            return that.IsPleaseWaitVisible;
        }
        void set_Altaro_LmeCl_Metro_Gui_Views_WebBrowserPage_IsPleaseWaitVisible(object instance, object Value)
        {
            var that = (global::Altaro.LmeCl.Metro.Gui.Views.WebBrowserPage)instance;
            that.IsPleaseWaitVisible = (bool) Value;
        }

        IXamlMember CreateXamlMember( string longMemberName )
        {
            XamlMember result = null;
            XamlUserType userType;
            switch(longMemberName)
            {
                case "Altaro.LmeCl.Metro.Gui.Converters.BooleanToVisibilityConverter.InvertResult":
                    userType = (XamlUserType)GetXamlTypeByName("Altaro.LmeCl.Metro.Gui.Converters.BooleanToVisibilityConverter");
                    result = new XamlMember(this, "InvertResult", "System.Boolean");
                    result.Getter = get_Altaro_LmeCl_Metro_Gui_Converters_BooleanToVisibilityConverter_InvertResult;
                    result.Setter = set_Altaro_LmeCl_Metro_Gui_Converters_BooleanToVisibilityConverter_InvertResult;
                    break;

                case "Altaro.LmeCl.Metro.Gui.Views.WebBrowserPage.WebViewVisibility":
                    userType = (XamlUserType)GetXamlTypeByName("Altaro.LmeCl.Metro.Gui.Views.WebBrowserPage");
                    result = new XamlMember(this, "WebViewVisibility", "Windows.UI.Xaml.Visibility");
                    result.SetIsDependencyProperty();
                    result.Getter = get_Altaro_LmeCl_Metro_Gui_Views_WebBrowserPage_WebViewVisibility;
                    result.Setter = set_Altaro_LmeCl_Metro_Gui_Views_WebBrowserPage_WebViewVisibility;
                    break;

                case "Altaro.LmeCl.Metro.Gui.Views.WebBrowserPage.IsPleaseWaitVisible":
                    userType = (XamlUserType)GetXamlTypeByName("Altaro.LmeCl.Metro.Gui.Views.WebBrowserPage");
                    result = new XamlMember(this, "IsPleaseWaitVisible", "System.Boolean");
                    result.SetIsDependencyProperty();
                    result.Getter = get_Altaro_LmeCl_Metro_Gui_Views_WebBrowserPage_IsPleaseWaitVisible;
                    result.Setter = set_Altaro_LmeCl_Metro_Gui_Views_WebBrowserPage_IsPleaseWaitVisible;
                    break;
            }
            return result;
        }
   }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks","4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class XamlSystemBaseType : global::Windows.UI.Xaml.Markup.IXamlType
    {
        string _fullName;
        global::System.Type _underlyingType;

        public XamlSystemBaseType(string fullName, global::System.Type underlyingType)
        {
            _fullName = fullName;
            _underlyingType = underlyingType;
        }

        public string FullName { get { return _fullName; } }

        public global::System.Type UnderlyingType
        {
            get
            {
                return _underlyingType;
            }
        }

        virtual public global::Windows.UI.Xaml.Markup.IXamlType BaseType { get { throw new global::System.NotSupportedException(); } }
        virtual public global::Windows.UI.Xaml.Markup.IXamlMember ContentProperty { get { throw new global::System.NotSupportedException(); } }
        virtual public global::Windows.UI.Xaml.Markup.IXamlMember GetMember(string name) { throw new global::System.NotSupportedException(); }
        virtual public bool IsArray { get { throw new global::System.NotSupportedException(); } }
        virtual public bool IsCollection { get { throw new global::System.NotSupportedException(); } }
        virtual public bool IsConstructible { get { throw new global::System.NotSupportedException(); } }
        virtual public bool IsDictionary { get { throw new global::System.NotSupportedException(); } }
        virtual public bool IsMarkupExtension { get { throw new global::System.NotSupportedException(); } }
        virtual public bool IsBindable { get { throw new global::System.NotSupportedException(); } }
        virtual public global::Windows.UI.Xaml.Markup.IXamlType ItemType { get { throw new global::System.NotSupportedException(); } }
        virtual public global::Windows.UI.Xaml.Markup.IXamlType KeyType { get { throw new global::System.NotSupportedException(); } }
        virtual public object ActivateInstance() { throw new global::System.NotSupportedException(); }
        virtual public void AddToMap(object instance, object key, object item)  { throw new global::System.NotSupportedException(); }
        virtual public void AddToVector(object instance, object item)  { throw new global::System.NotSupportedException(); }
        virtual public void RunInitializer()   { throw new global::System.NotSupportedException(); }
        virtual public object CreateFromString(string input)   { throw new global::System.NotSupportedException(); }
    }
}

#pragma warning restore 1591
