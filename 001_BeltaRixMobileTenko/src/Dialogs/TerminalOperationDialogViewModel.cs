/*
 * Backs a dialog where the user chooses between portable and mounted terminal operation, and must
 * pick a base for mounted. OnDialogOpened fills TenkoBases from the parameters and presets the
 * check state. The constructor's subscriptions keep IsEnabledBase, SelectedTenkoBase and CanOk
 * consistent with each other. CanOk decides whether OkCommand can run. OnOkTapped closes the
 * dialog through RequestClose, returning the operation and base code under the same keys it was
 * opened with.
 */
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Models;
using static BeltaRix.MobileTenko.Models.Corporation;
using Prism.Services.Dialogs;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace BeltaRix.MobileTenko.Dialogs
{
    /// <summary>
    /// 携帯・携帯置き操作を選択するダイアログのViewModelクラス
    /// </summary>
    public class TerminalOperationDialogViewModel : DialogViewModelBase
    {
        /// <summary>
        /// 拠点のコレクションを取得する
        /// </summary>
        public ObservableCollection<TenkoBase> TenkoBases { get; } = new ObservableCollection<TenkoBase>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TerminalOperationDialogViewModel()
        {
            Title = "端末の運用方法";

            // プロパティを初期化する
            IsCheckedPortable = new ReactivePropertySlim<bool>().AddTo(Disposable);
            IsCheckedMounted = new ReactivePropertySlim<bool>().AddTo(Disposable);
            SelectedTenkoBase = new ReactivePropertySlim<TenkoBase>().AddTo(Disposable);
            CanOk = new ReactivePropertySlim<bool>().AddTo(Disposable);
            // Each property is added to Disposable so its subscriptions are released together with
            // that collection.
            IsEnabledBase = new ReactivePropertySlim<bool>().AddTo(Disposable);

            // 携帯 <--> 携帯置きチェックボックスのON/OFF切替イベント購読
            IsCheckedPortable.Subscribe(chk =>
            {
                // ReactivePropertySlim by default raises its current value on subscribe, so this
                // runs at once with false: the combo starts enabled and CanOk starts false,
                // because no base is selected yet.
                if (chk)
                {
                    // [携帯]の場合

                    // ベースコンボボックスを非活性化する
                    IsEnabledBase.Value = false;
                    // ベースコンボボックスの選択ベースを未選択に変更する
                    SelectedTenkoBase.Value = null;
                    // OKボタン確定可能にする
                    CanOk.Value = true;
                }
                else
                {
                    // 携帯置きの場合

                    // ベースコンボボックスを活性化する
                    IsEnabledBase.Value = true;
                    // ベースが選択されていればOKボタン確定可能、未選択であればOKボタン確定不可
                    CanOk.Value = SelectedTenkoBase.Value != null;
                }
            });

            // ベースコンボボックスの選択ベース変更イベント購読
            SelectedTenkoBase.Subscribe(tb =>
            {
                // Only mounted mode ties OK to the selection. In portable mode a cleared selection
                // must not turn OK off.
                if (IsEnabledBase.Value)
                {
                    // ベースコンボが有効化されている場合
                    // 選択ベースがnilならOKボタン確定不可、nilでなければOKボタン確定可能
                    CanOk.Value = tb != null;
                }
            });

            // OKボタン押下処理を初期化する
            OkCommand = CanOk.ToReactiveCommand().AddTo(Disposable);
            // OkCommand only executes while CanOk is true, because the command is built from it.
            OkCommand.Subscribe(() => OnOkTapped());
        }

        /// <summary>
        /// イベント: [ダイアログを閉じる要求]
        /// </summary>
        public override event Action<IDialogParameters> RequestClose;

        /// <summary>
        /// 携帯チェックボックスを取得する
        /// </summary>
        public ReactivePropertySlim<bool> IsCheckedPortable { get; }

        /// <summary>
        /// 携帯置きチェックボックスを取得する
        /// </summary>
        public ReactivePropertySlim<bool> IsCheckedMounted { get; }

        /// <summary>
        /// 選択ベースを取得する
        /// </summary>
        public ReactivePropertySlim<TenkoBase> SelectedTenkoBase { get; }

        /// <summary>
        /// OKボタン確定可否を取得する
        /// </summary>
        public ReactivePropertySlim<bool> CanOk { get; }

        /// <summary>
        /// ベースコンボボックス活性化状態を取得する
        /// </summary>
        public ReactivePropertySlim<bool> IsEnabledBase { get; }

        /// <summary>
        /// OKボタン押下処理を取得する
        /// </summary>
        public ReactiveCommand OkCommand { get; }

        /// <summary>
        /// ダイアログ表示時に実行される処理
        /// </summary>
        /// <param name="parameters">パラメータ (MobileTenko.Models.Corporation.TenkoBaseCollection: 拠点コレクション, BeltaRix.MobileTenko.Enums.TerminalOperations: 端末の運用方法, string: ベースコード)</param>
        public override void OnDialogOpened(IDialogParameters parameters)
        {
            base.OnDialogOpened(parameters);

            // 拠点コレクションを取得する
            var collection = parameters.GetValue<TenkoBaseCollection>("TenkoBases");
            // 拠点を拠点リストに追加する
            foreach (var x in collection)
            {
                // Items are appended to whatever TenkoBases already holds.
                TenkoBases.Add(x);
            }

            // 端末の運用方法を取得する
            var to = parameters.GetValue<TerminalOperations>("TerminalOperation");
            // ベースコードを取得する
            var baseCode = parameters.GetValue<string>("BaseCode");

            // Setting IsCheckedPortable to true runs its handler, which disables the combo, clears
            // any selection and enables OK.
            if (to == TerminalOperations.Portable)
            {
                // [携帯の場合]
                // 携帯チェックボックスをONにする
                IsCheckedPortable.Value = true;
                // ベースコンボを非活性化する
                IsEnabledBase.Value = false;
            }
            else
            {
                // IsCheckedPortable stays false here, so from the constructor's initial run the
                // combo is enabled and OK is disabled until a base is selected.
                IsCheckedMounted.Value = true;
                // 拠点コンボボックスベースID(拠点ID+ベース番号の結合)が保持しているベースコードのベースが属する拠点IDと一致する拠点コンボボックスのItemSourceから拠点IDを検索し見つかった場合、該当拠点を選択状態にする
                var matchingBases = TenkoBases.Where(x => x.Code == baseCode);
                // Bases are matched by Code, and the first match is taken. For example, if
                // baseCode equals the Code of the second item, that item is selected. The handler
                // then sets CanOk to true because the combo is enabled. With no match, OK stays
                // disabled until the user picks a base.
                if (matchingBases.Any())
                {
                    // 拠点が見つかった場合
                    SelectedTenkoBase.Value = matchingBases.First();
                    IsEnabledBase.Value = true;
                }
            }
        }

        /// <summary>
        /// OKボタン押下時に実行される
        /// </summary>
        void OnOkTapped()
        {
            // Portable with an empty base code is the default result.
            var to = TerminalOperations.Portable;
            var baseCode = string.Empty;

            if (IsCheckedPortable.Value)
            {
                // [携帯の場合]
                to = TerminalOperations.Portable;
            }
            else
            {
                // [携帯置きの場合]
                // 選択したベースのコードをBaseCodeに格納
                to = TerminalOperations.Mounted;
                // In mounted mode CanOk is true only while a base is selected, so the command can
                // only reach this line with a selection present.
                baseCode = SelectedTenkoBase.Value.Code;
            }

            // The caller reads the result back under the same keys that OnDialogOpened reads.
            RequestClose.Invoke(new DialogParameters
            {
                { "TerminalOperation", to },
                { "BaseCode", baseCode }
            });
        }
    }
}
