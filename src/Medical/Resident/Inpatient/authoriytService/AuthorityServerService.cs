// The single-sign-on web service's SOAP client (the generated proxy that Reference.cs belongs to), with the operation the program calls.
namespace Medical.Resident.Inpatient.authoriytService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="AuthorityServerServiceSoapBinding", Namespace="http://authority/")]
    public partial class AuthorityServerService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public AuthorityServerService() {
            // Every new client starts with this fixed endpoint; set Url after construction to
            // reach another server.
            this.Url = "http://127.0.0.1:8089/authority/AuthorityServerService";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://authority/", ResponseNamespace="http://authority/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string enUrl([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg2, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg3) {
            // Invoke serializes the four strings as the wrapped request elements arg0 to arg3 and
            // waits for the reply. A SOAP fault surfaces as SoapException and a transport failure
            // as WebException, and both reach the caller.
            object[] results = this.Invoke("enUrl", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3});
            // The response's return element is the only output, so it is at index 0.
            return ((string)(results[0]));
        }
    }

    /// <summary>The asynchronous operations' results: each returns one string.</summary>
    public abstract class StringResultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The raw output array of the finished call; index 0 holds the string result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Exception and cancellation state go to AsyncCompletedEventArgs, which Result checks
        /// before reading.
        /// </summary>
        internal StringResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // This throws InvalidOperationException if the call was cancelled, or
                // TargetInvocationException wrapping the error if it failed. Result can therefore
                // be read only after a successful call.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public partial class loginByPwdCompletedEventArgs : StringResultCompletedEventArgs {
        /// <summary>
        /// Like every args type below, this only passes its arguments to
        /// StringResultCompletedEventArgs, so each operation exposes the same string Result.
        /// </summary>
        internal loginByPwdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    /// <remarks/>
    public partial class enUrlCompletedEventArgs : StringResultCompletedEventArgs {
        /// <summary>
        /// The asynchronous counterpart of enUrl's result: the same single string, read through
        /// Result.
        /// </summary>
        internal enUrlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    /// <remarks/>
    public partial class enPasswordCompletedEventArgs : StringResultCompletedEventArgs {
        internal enPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    /// <remarks/>
    public partial class loginByEnPasswordCompletedEventArgs : StringResultCompletedEventArgs {
        internal loginByEnPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    /// <remarks/>
    public partial class insertFunInfoCompletedEventArgs : StringResultCompletedEventArgs {
        internal insertFunInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    /// <remarks/>
    public partial class getLoginSessionIDByMobileCompletedEventArgs : StringResultCompletedEventArgs {
        internal getLoginSessionIDByMobileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    /// <remarks/>
    public partial class getUserInfoCompletedEventArgs : StringResultCompletedEventArgs {
        internal getUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    /// <remarks/>
    public partial class loginBySessionCompletedEventArgs : StringResultCompletedEventArgs {
        internal loginBySessionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    /// <remarks/>
    public partial class loginByQuickMacroCompletedEventArgs : StringResultCompletedEventArgs {
        internal loginByQuickMacroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
}
