using Prism.Mvvm;

namespace BeltaRix.MobileTenko.Models
{
    /// <summary>
    /// 実行結果
    /// </summary>
    public class ExecutionResult : BindableBase
    {
        /// <summary>
        /// 名称
        /// </summary>
        private string name = default;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return name; }
            // SetProperty raises PropertyChanged only when the value differs, so bound views
            // refresh on real changes only.
            set { SetProperty(ref name, value); }
        }

        /// <summary>
        /// 結果内容
        /// </summary>
        private string contents = default;
        /// <summary>
        /// 結果内容
        /// </summary>
        public string Contents
        {
            get { return contents; }
            // Change notification lets bound views update the result text in place.
            set { SetProperty(ref contents, value); }
        }

        /// <summary>
        /// 取得範囲外の値
        /// </summary>
        private bool isOverRange;
        /// <summary>
        /// 取得範囲外の値
        /// </summary>
        public bool IsOverRange
        {
            get { return isOverRange; }
            // The default is false, so an entry counts as in range until this flag is set.
            set { SetProperty(ref isOverRange, value); }
        }

    }
}
