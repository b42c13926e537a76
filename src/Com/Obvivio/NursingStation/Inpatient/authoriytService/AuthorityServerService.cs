// The single-sign-on web service's SOAP client of the nurse station (its generated web-reference proxy), with the operation it calls.
namespace Com.Obvivio.NursingStation.Inpatient.authoriytService
{
    [System.Web.Services.WebServiceBindingAttribute(Name = "AuthorityServerServiceSoapBinding", Namespace = "http://authority/")]
    public partial class AuthorityServerService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// Points the proxy at a fixed default endpoint; assign Url after construction to reach
        /// another server.
        /// </summary>
        public AuthorityServerService()
        {
            this.Url = "http://127.0.0.1:8089/authority/AuthorityServerService";
        }

        /// <summary>
        /// Sent as a wrapped document/literal SOAP call with an empty SOAPAction, so the four
        /// arguments go out as unqualified child elements arg0 to arg3.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://authority/", ResponseNamespace = "http://authority/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string enUrl([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg2, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg3)
        {
            // Invoke makes a blocking HTTP round trip and throws on a SOAP fault or transport
            // error; the single 'return' element arrives as the first array item.
            object[] results = this.Invoke("enUrl", new object[] { arg0, arg1, arg2, arg3 });
            return ((string)(results[0]));
        }
    }
}
