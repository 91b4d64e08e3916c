// Stand-in for a payment system (PayPal or FastSpring): it records each payment request and never
// reports a payment, so nothing is ever paid.
using System.Collections.Generic;
using Monetization.Purchase;

namespace Stubs
{
    public class RecordingPaymentSystem : IPaymentSystem
    {
        public RecordingPaymentSystem(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public List<IPaymentInfo> Requests { get; } = new List<IPaymentInfo>();

        public void Pay(IPaymentInfo paymentInfo)
        {
            Requests.Add(paymentInfo);
        }
    }
}
