/*
 * Sends one AlcMenteRireki record to the web API through a WebApiClient built from the record's
 * TenkenshaCode. When the name-changed flag is set, it first sends an update whose match fields
 * are the record's HojinCode, KishuName and DeviceId and whose new value is its DeviceName. It
 * then stores the whole entity.
 */
using System.Threading;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Data.Tran;
using BeltaRix.MobileTenko.Net;

namespace BeltaRix.MobileTenko.Transactions
{
    public class AlcMenteTransaction : ITransaction
    {
        public AlcMenteTransaction(AlcMenteRirekiEntity alcMenteRireki, bool isNameChanged)
        {
            AlcMenteRireki = alcMenteRireki;
            IsNameChanged = isNameChanged;

            Client = new WebApiClient(AlcMenteRireki.TenkenshaCode);
        }

        public AlcMenteRirekiEntity AlcMenteRireki { get; }

        public bool IsNameChanged { get; }

        private WebApiClient Client { get; }

        public async Task ExecuteAsync(CancellationToken token)
        {
            // Rename is awaited before Store, so a failed rename throws and the record is never
            // stored.
            if (IsNameChanged)
            {
                await Rename();
            }

            await Store();
        }

        private async Task Store()
        {
            await Client.StoreAsync(AlcMenteRireki);
        }

        private async Task Rename()
        {
            var param = new AlcMenteRirekiParameter
            {
                HojinCodeMatch = AlcMenteRireki.HojinCode,
                KishuNameMatch = AlcMenteRireki.KishuName,
                DeviceIdMatch = AlcMenteRireki.DeviceId,
                DeviceName = AlcMenteRireki.DeviceName,
            };

            await Client.UpdateAsync<AlcMenteRirekiParameter, AlcMenteRirekiEntity>(param);
        }
    }
}
