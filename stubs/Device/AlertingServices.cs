// Device stand-in: the app's services, with the phone's alert dialog beside them. An alert is
// printed and answered with its cancel button.
using Microsoft.Maui.Controls.Internals;

namespace DeviceStandIn
{
    class AlertingServices : IServiceProvider, IKeyedServiceProvider
    {
        const string AlertKey = "Microsoft.Maui.Controls.DisplayAlert";
        readonly IServiceProvider services;
        readonly Func<Page, AlertArguments, Task<bool>> alert = (page, args) =>
        {
            Console.WriteLine($"[alert] {args.Title}: {args.Message} [{args.Cancel}]");
            return Task.FromResult(false);
        };

        public AlertingServices(IServiceProvider services) => this.services = services;

        public object GetService(Type serviceType) => services.GetService(serviceType);

        public object GetKeyedService(Type serviceType, object serviceKey) =>
            AlertKey.Equals(serviceKey) ? alert : ((IKeyedServiceProvider)services).GetKeyedService(serviceType, serviceKey);

        public object GetRequiredKeyedService(Type serviceType, object serviceKey) =>
            GetKeyedService(serviceType, serviceKey) ?? throw new InvalidOperationException($"No service {serviceType} for {serviceKey}.");
    }
}
