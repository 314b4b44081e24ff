/*
 * Gives derived models a PropertyChanged event and a protected raise helper; called from a
 * property setter, the helper receives that property's name through CallerMemberName.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BeltaRix.MobileTenko.Models
{
    /// <summary>
    /// Modelの基底クラス
    /// <remarks>
    /// モデルクラス単体でも動作するように汎用性を持たせたもの
    /// </remarks>
    /// </summary>
    public abstract class ModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void NotifyPropertyChanged([CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
