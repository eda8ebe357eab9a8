namespace CalvaRio.Services
{
    using System.Xml.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;

    /// <summary>
    /// Puts the endpoint's address headers and its user name credentials into every request as SOAP headers.
    /// Mono's WCF client sends neither by itself over a binding without message security, which is what
    /// reaches a plan server on an http:// address.
    /// </summary>
    public class MessageHeaderInspector : IEndpointBehavior, IClientMessageInspector
    {
        /// <summary>
        /// The namespace of the Username and Password headers (that of WS-Security).
        /// </summary>
        public const string SecurityNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";

        private AddressHeaderCollection addressHeaders;
        private ClientCredentials credentials;

        /// <summary>
        /// Keeps the endpoint's address headers and user name credentials, and inspects every request of the client.
        /// </summary>
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            this.addressHeaders = endpoint.Address.Headers;
            this.credentials = endpoint.Behaviors.Find<ClientCredentials>();
            clientRuntime.MessageInspectors.Add(this);
        }

        /// <summary>
        /// Adds the address headers and the user name and password headers to the request.
        /// </summary>
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // A header the channel already sends is not added twice. The value is read as the text of the
            // header element, since Mono wraps it in one more element than .NET.
            foreach (AddressHeader header in this.addressHeaders)
            {
                if (request.Headers.FindHeader(header.Name, header.Namespace) < 0)
                {
                    request.Headers.Add(MessageHeader.CreateHeader(header.Name, header.Namespace, XElement.Load(header.GetAddressHeaderReader()).Value));
                }
            }
            if (this.credentials != null && this.credentials.UserName.UserName != null)
            {
                request.Headers.Add(MessageHeader.CreateHeader("Username", SecurityNamespace, this.credentials.UserName.UserName));
                request.Headers.Add(MessageHeader.CreateHeader("Password", SecurityNamespace, this.credentials.UserName.Password));
            }
            return null;
        }

        /// <summary>
        /// The reply is left as it is.
        /// </summary>
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        /// <summary>
        /// The binding takes no parameters from this behaviour.
        /// </summary>
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        /// <summary>
        /// A client behaviour only: nothing is done on a service's side.
        /// </summary>
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        /// <summary>
        /// Any endpoint will do.
        /// </summary>
        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
