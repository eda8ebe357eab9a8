namespace CalvaRio
{
    using System;
    using System.ServiceModel.Channels;
    using System.Threading;

    using System.Security.Cryptography;
    using System.ServiceModel;

    using CalvaRio.Core;
    using CalvaRio.Services;
    using CalvaRio.Core.Services;

    /// <summary>
    /// Represents a session
    /// </summary>
    public class Session
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Session"/> class.
        /// </summary>
        /// <param name="credentials">The credentials.</param>
        public Session(Credentials credentials)
        {
            this.Credentials = credentials;
            this.Services = new ServiceManager();
        }

        /// <summary>
        /// Gets or sets the credentials id.
        /// </summary>
        /// <value>The credentials id.</value>
        public string CredentialsId { get; set; }

        /// <summary>
        /// Gets or sets the credentials.
        /// </summary>
        /// <value>The credentials.</value>
        public Credentials Credentials { get; set; }

        /// <summary>
        /// Gets the plan.
        /// </summary>
        /// <value>The plan.</value>
        public Data.PlanDataSet Plan { get; private set; }

        /// <summary>
        /// Gets or sets the services.
        /// </summary>
        /// <value>The services.</value>
        public ServiceManager Services { get; protected set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is read only.
        /// </summary>
        /// <value><c>true</c> if this instance is read only; otherwise, <c>false</c>.</value>
        public bool IsReadOnly { get; set; }

        /// <summary>
        /// Gets or sets the license.
        /// </summary>
        /// <value>The license.</value>
        public SharedData.License License { get; set; }

        /// <summary>
        /// Gets or sets the watermark.
        /// </summary>
        /// <value>The watermark.</value>
        public System.Drawing.Image Watermark { get; set; }

        /// <summary>
        /// Sets the plan.
        /// </summary>
        /// <param name="plan">The plan.</param>
        public void SetPlan(Data.PlanDataSet plan)
        {
            // The plan is stored before the check-out call, so the call already sees the plan's
            // language.
            this.Plan = plan;

            // A plan without an ID is never checked out, so it is never checked in either.
            if (this.Plan != null && !this.Plan.Information.IsPlanIDNull())
            {
                this.CheckOut(this.Plan.Information.PlanID);
            }
        }

        /// <summary>
        /// Closes this instance.
        /// </summary>
        public void Close()
        {
            // Check-in runs before the credentials and the plan are cleared, because building the
            // client needs both.
            if (this.Plan != null && !this.Plan.Information.IsPlanIDNull())
            {
                this.CheckIn(this.Plan.Information.PlanID);
            }

            this.Credentials = null;
            this.Plan = null;
        }

        /// <summary>
        /// Checks the in.
        /// </summary>
        /// <param name="planId">The plan id.</param>
        private void CheckIn(int planId)
        {
            // A failed check-in is swallowed, so closing the session never throws because of the
            // server; the failure is still traced inside Call.
            try
            {
                Call(this.CreatePlanService(), service => service.CheckIn(planId));
            }
            catch (Exception)
            {
                // Do nothing as we have no resources
            }
        }

        /// <summary>
        /// Checks the out.
        /// </summary>
        /// <param name="planId">The plan id.</param>
        private void CheckOut(int planId)
        {
            // A failed check-out is swallowed in the same way, so setting a plan never fails
            // because of the server.
            try
            {
                Call(this.CreatePlanService(), service => service.CheckOut(planId));
            }
            catch (Exception)
            {
                // Do nothing as we have no resources
            }
        }

        /// <summary>
        /// Creates the plan service.
        /// </summary>
        /// <returns>The plan service client.</returns>
        public PlanService.PlanServiceClient CreatePlanService()
        {
            string language = "en-US";
            // Falls back to "en-US" when there is no plan or its Language value is empty.
            if (this.Plan != null && !string.IsNullOrEmpty(this.Plan.Information["Language"].ToString()))
            {
                language = this.Plan.Information["Language"].ToString();
            }

            return Session.CreatePlanService(this.Credentials, language);
        }

        /// <summary>
        /// Creates the plan service.
        /// </summary>
        /// <param name="language">The language.</param>
        /// <returns>The plan service client.</returns>
        public PlanService.PlanServiceClient CreatePlanService(string language)
        {
            return Session.CreatePlanService(this.Credentials, language);
        }

        /// <summary>
        /// Creates the plan service.
        /// </summary>
        /// <param name="credentials">The credentials.</param>
        /// <returns>The plan service client.</returns>
        public static PlanService.PlanServiceClient CreatePlanService(Credentials credentials)
        {
            return Session.CreatePlanService(credentials, "en-US");
        }

        /// <summary>
        /// Creates the plan service.
        /// </summary>
        /// <param name="credentials">The credentials.</param>
        /// <param name="language">The language.</param>
        /// <returns>The plan service client.</returns>
        public static PlanService.PlanServiceClient CreatePlanService(Credentials credentials, string language)
        {
            // Combines HTTPS transport with a user name and password sent in the message, so the
            // transport itself carries no client credential. The quotas are raised to
            // int.MaxValue so that large plan data sets are not rejected.
            WSHttpBinding binding = new WSHttpBinding(SecurityMode.TransportWithMessageCredential)
            {
                MaxReceivedMessageSize = int.MaxValue,
                ReaderQuotas =
                {
                    MaxArrayLength = int.MaxValue,
                    MaxStringContentLength = int.MaxValue,
                    MaxNameTableCharCount = int.MaxValue
                }
            };
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            binding.Security.Message.ClientCredentialType = MessageCredentialType.UserName;

            if (Settings.Instance.ProxyType == (int)ProxyType.MshSecurity)
            {
                binding.UseDefaultWebProxy = false;
                binding.BypassProxyOnLocal = true;
                binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                binding.ProxyAddress =
                    new Uri(string.Format("http://{0}:{1}", Settings.Instance.ProxyAddress, Settings.Instance.ProxyPort));
            }

            EndpointAddress address = new EndpointAddress(
                new Uri(new Uri(Settings.Instance.PlanServerAddress), "PlanService.svc"),
                AddressHeader.CreateAddressHeader(
                    "Client-CultureInfo", "http://schemas.brivevia.ca/CultureInfo.xsd", language),
                AddressHeader.CreateAddressHeader(
                    "Client-MachineName", "http://schemas.brivevia.ca/UserData.xsd", Environment.MachineName),
                AddressHeader.CreateAddressHeader(
                    "Client-OSVersion", "http://schemas.brivevia.ca/UserData.xsd",	Environment.OSVersion.ToString()),
                AddressHeader.CreateAddressHeader(
                    "Client-UserName", "http://schemas.brivevia.ca/UserData.xsd",	Environment.UserName),

                // Windows Installs builds:  "{D58E2A96-BE2E-4441-A772-92F5DB80BFE1}" - changes with every release!!
                AddressHeader.CreateAddressHeader(
                    "Client-Version", "http://schemas.brivevia.ca/UserData.xsd",
                    Common.MsiUtils.GetMsiVersion("{D58E2A96-BE2E-4441-A772-92F5DB80BFE1}", "CalvaRio").ToString()));
            
            // The password is read from the credentials each time a client is created. A null
            // credentials object throws here.
            PlanService.PlanServiceClient service = new PlanService.PlanServiceClient(binding, address)
            {
                ClientCredentials =
                {
                    UserName = { 
                        UserName = credentials.GetCompositeUserName(), 
                        Password = credentials.ReadPassword() 
                    }
                }
            };
            Session.UsePlainHttp(service.Endpoint);
            return service;
        }

        /// <summary>
        /// Mono's WCF client has no message security: an http:// address (the stand-in server on this
        /// machine) is reached over BasicHttpBinding with the same quotas, and the address headers and the
        /// credentials go as SOAP headers.
        /// </summary>
        /// <param name="endpoint">The endpoint of a client.</param>
        private static void UsePlainHttp(System.ServiceModel.Description.ServiceEndpoint endpoint)
        {
            if (endpoint.Address.Uri.Scheme == Uri.UriSchemeHttp)
            {
                WSHttpBinding binding = (WSHttpBinding)endpoint.Binding;
                endpoint.Binding = new BasicHttpBinding { MaxReceivedMessageSize = binding.MaxReceivedMessageSize, ReaderQuotas = binding.ReaderQuotas };
                endpoint.Behaviors.Add(new MessageHeaderInspector());
            }
        }

        /// <summary>
        /// Creates the utility service.
        /// </summary>
        /// <returns>The utility service client.</returns>
        public static UtilityService.UtilityServiceClient CreateUtilityService()
        {
            // Unlike the plan service, this binding uses transport security only and sends no user
            // credentials.
            WSHttpBinding binding = new WSHttpBinding(SecurityMode.Transport)
            {
                MaxReceivedMessageSize = int.MaxValue,
                ReaderQuotas =
                {
                    MaxArrayLength = int.MaxValue,
                }
            };
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;

            // In proxy mode the binding goes through the configured proxy, as the plan service's.
            if (Settings.Instance.ProxyType == (int)ProxyType.MshSecurity)
            {
                binding.UseDefaultWebProxy = false;
                binding.BypassProxyOnLocal = true;
                binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;
                binding.ProxyAddress =
                    new Uri(string.Format("http://{0}:{1}", Settings.Instance.ProxyAddress, Settings.Instance.ProxyPort));
            }

            // The culture header is always "en-US" for this service.
            EndpointAddress address = new EndpointAddress(
                new Uri(new Uri(Settings.Instance.PlanServerAddress), "UtilityService.svc"),
                AddressHeader.CreateAddressHeader(
                    "Client-CultureInfo", "http://schemas.brivevia.ca/CultureInfo.xsd", "en-US"));

            UtilityService.UtilityServiceClient service = new UtilityService.UtilityServiceClient(binding, address);
            Session.UsePlainHttp(service.Endpoint);

            return service;
        }

        /// <summary>
        /// Mono's HTTP client resumes its own awaits on the caller's synchronization context: a
        /// window's thread, blocked in the call, would never run them. The call runs without one.
        /// </summary>
        /// <returns>The caller's context, restored after the call.</returns>
        private static SynchronizationContext LeaveSynchronizationContext()
        {
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            return context;
        }

        /// <summary>
        /// Calls the specified service using the specified action
        /// </summary>
        /// <typeparam name="TService">The service type</typeparam>
        /// <param name="service">The service</param>
        /// <param name="action">The action</param>
        public static void Call<TService>(TService service, Action<TService> action) where TService : ICommunicationObject
        {
            // A channel can be closed only after a successful action. On any failure it is
            // aborted, because closing a faulted channel throws again.
            SynchronizationContext context = Session.LeaveSynchronizationContext();
            try
            {
                action(service);
                service.Close();        // Do not call this in the catch since there could be unknown exceptions 
            }
            catch(Exception ex)
            {
                // Abort releases the channel without waiting. The exception is then traced and
                // rethrown, so callers still see it.
                service.Abort();
                ServiceManager.Global.GetService<TraceService>().Trace("Call to a service failed.", ex);
                throw;
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        /// <summary>
        /// Calls the specified service using the specified action
        /// </summary>
        /// <typeparam name="TService">The service type</typeparam>
        /// <typeparam name="TResult">The result type</typeparam>
        /// <param name="service">The service</param>
        /// <param name="action">The action</param>
        /// <returns>The result</returns>
        public static TResult Call<TService, TResult>(TService service, Func<TService, TResult> action) where TService : ICommunicationObject
        {
            TResult result;

            // This method follows the same close-or-abort rule as the void overload, and returns
            // the result only after the channel has closed cleanly.
            SynchronizationContext context = Session.LeaveSynchronizationContext();
            try
            {
                result = action(service);
                service.Close();        // Do not call this in the catch since there could be unknown exceptions 
            }
            catch (Exception ex)
            {
                service.Abort();
                ServiceManager.Global.GetService<TraceService>().Trace("Call to a service failed.", ex);
                throw;
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }

            return result;
        }
    }
}
