/*
 * Service behavior attribute that installs a custom instance provider on each non-system endpoint
 * when the host applies dispatch behaviors. The provider builds the service object through the
 * service type's parameterless constructor each time WCF asks for an instance, and disposes it on
 * release. This means the service type must implement IDisposable.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;

namespace WcfServiceLibrary
{
	internal class InstanceProvider : IInstanceProvider
	{
		public object GetInstance(InstanceContext instanceContext, Message message)
		{
			return Activator.CreateInstance(instanceContext.Host.Description.ServiceType);
		}

		public object GetInstance(InstanceContext instanceContext)
		{
			return GetInstance(instanceContext, null);
		}

		public void ReleaseInstance(InstanceContext instanceContext, object instance)
		{
			((IDisposable)instance).Dispose();
		}
	}

	public class InstanceProviderBehaviorAttribute : Attribute, IServiceBehavior
	{
		public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
		{
			foreach (ChannelDispatcher dispatcher in serviceHostBase.ChannelDispatchers)
			{
				foreach (EndpointDispatcher ed in dispatcher.Endpoints)
				{
					// System endpoints keep the default WCF instance provider.
					if (!ed.IsSystemEndpoint)
					{
						ed.DispatchRuntime.InstanceProvider = new InstanceProvider();
					}
				}
			}
		}
		public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
		{
			//NOP
		}
		public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
		{
			//NOP
		}
	}
}
