using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Data.Tran;
using BeltaRix.MobileTenko.Net;

namespace BeltaRix.MobileTenko.Transactions
{
    /// <summary>
    /// Looks up the device name last registered for an alcohol checker in the maintenance history.
    /// </summary>
    public class GetAlcDeviceNameTransaction : ITransaction<string>
    {
        public GetAlcDeviceNameTransaction(AlcMenteRirekiParameter parameter)
        {
            Parameter = parameter;

            // The client is bound to the inspector code carried by the parameter, like
            // AlcMenteTransaction.
            Client = new WebApiClient(Parameter.TenkenshaCode);
        }

        public AlcMenteRirekiParameter Parameter { get; }

        private WebApiClient Client { get; }

        /// <summary>
        /// The Match fields of the parameter (company, model, device id) select the records; the
        /// newest one gives the name. Returns an empty string when the device has no record.
        /// </summary>
        public async Task<string> ExecuteAsync(CancellationToken token)
        {
            // The caller may block on the task from the UI thread, so the continuation must not
            // need that thread.
            var list = await Client.FindAsync<AlcMenteRirekiParameter, AlcMenteRirekiEntity>(Parameter).ConfigureAwait(false);
            var latest = list
                .OrderByDescending(x => x.JisshiBi)
                .ThenByDescending(x => x.JisshiJikoku)
                .FirstOrDefault();

            return latest?.DeviceName ?? string.Empty;
        }
    }
}
