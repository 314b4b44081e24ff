using System.Threading;
using System.Threading.Tasks;

namespace BeltaRix.MobileTenko.Transactions
{
    /// <summary>
    /// 戻り値が<see cref="void"/>の非同期処理を行うインターフェースです。
    /// </summary>
    public interface ITransaction
    {
        /// <summary>
        /// 非同期処理を実行します。
        /// </summary>
        /// <param name="token">キャンセルトークン情報。</param>
        Task ExecuteAsync(CancellationToken token);
    }

    /// <summary>
    /// 戻り値が存在する非同期処理を行うインターフェースです。
    /// </summary>
    /// <typeparam name="T">戻り値の型を指定します。</typeparam>
    public interface ITransaction<T>
    {
        /// <summary>
        /// 非同期処理を実行します。
        /// </summary>
        /// <param name="token">キャンセルトークン情報。</param>
        Task<T> ExecuteAsync(CancellationToken token);
    }
}
