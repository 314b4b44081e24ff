/*
 * Shows a list of work contacts that carry a question as groups of radio buttons, and enables the
 * confirm button only once every shown question has an answer. Assigning Items rebuilds the bound
 * QuestionItem collection, and each group is named from the contact's position in the source list.
 * Checking a radio button writes its content back into that contact's Question.SelectedAnswer.
 * While the rebuild runs, a flag makes the check handler ignore events. The confirm button runs
 * the bound Command with CommandParameter when the command allows it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Controls;

namespace BeltaRix.MobileTenko.Views.WorkContact
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemSelectionView : ContentView
    {
        /// <summary>
        /// The change callback runs only when a different value is assigned, so adding to or
        /// editing the same List instance does not rebuild the rows; a new list must be assigned.
        /// The default is null, which yields an empty list.
        /// </summary>
        public static readonly BindableProperty ItemsProperty =
            BindableProperty.Create("Items", typeof(List<Models.WorkContact>), typeof(ItemSelectionView), null,
                BindingMode.OneWay, null, (b, o, n) => (b as ItemSelectionView)?.OnItemsPropertyChanged(o, n));
        /// <summary>
        /// A null Command makes the confirm button do nothing when clicked.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create("Command", typeof(ICommand), typeof(ItemSelectionView));
        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create("CommandParameter", typeof(object), typeof(ItemSelectionView));
        /// <summary>
        /// True only while OnItemsPropertyChanged runs; RadioButton_CheckedChanged returns at once
        /// while it is set, so check events raised during the rebuild do not overwrite stored
        /// answers.
        /// </summary>
        private bool isSuspendedChanged;
        /// <summary>
        /// This one instance is set as ItemsSource in the constructor and is only cleared and
        /// refilled, never replaced, so the list control stays bound to it.
        /// </summary>
        private ObservableCollection<QuestionItem> questionItems = new ObservableCollection<QuestionItem>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ItemSelectionView()
        {
            // ビューの初期化
            InitializeComponent();
            // 各要素の初期化が必要な場合はここに
            questionList.ItemsSource = questionItems;
        }

        /// <summary>
        /// 選定アイテム
        /// </summary>
        public List<Models.WorkContact> Items
        {
            get { return (List<Models.WorkContact>)GetValue(ItemsProperty); }
            set { SetValue(ItemsProperty, value); }
        }

        /// <summary>
        /// 完了時に実行するコマンド
        /// </summary>
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// 完了時に実行するコマンドに渡すパラメータ
        /// </summary>
        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        /// <summary>
        /// OKボタンが押された時
        /// </summary>
        /// <param name="sender">コントロール</param>
        /// <param name="e">イベント</param>
        private void ConfirmButton_Clicked(object sender, EventArgs e)
        {
            // Read once into a local so the same instance is both checked with CanExecute and
            // executed.
            var command = this.Command;
            if (command != null && command.CanExecute(this.CommandParameter))
            {
                command.Execute(this.CommandParameter);
            }
        }

        /// <summary>
        /// アイテムが変更された時
        /// </summary>
        /// <param name="oldValue">old</param>
        /// <param name="newValue">new</param>
        private void OnItemsPropertyChanged(object oldValue, object newValue)
        {
            // プロパティ変更抑制
            isSuspendedChanged = true;
            // The finally block clears the suppress flag even if building a QuestionItem throws,
            // for example when Answers is too short; otherwise every later check change would be
            // ignored.
            try
            {
                // バインディングの内容をリセット
                questionItems.Clear();
                // 各QuestionにQuestionItemを生成
                var workContacts = newValue as List<Models.WorkContact>;
                // A null or non-list value leaves the collection empty, and CanConfirmed then
                // returns true, so the button is enabled.
                if(workContacts != null)
                {
                    for (var i = 0; i < workContacts.Count; i++)
                    {
                        // Contacts without a Question are skipped, but i still counts them, so
                        // group names follow source positions. For example, contacts A (with
                        // question), B (without) and C (with) give Group1 and Group3. These names
                        // are distinct within one rebuild.
                        if (workContacts[i].Question != null)
                        {
                            var groupName = string.Format("Group{0}", i + 1);
                            questionItems.Add(new QuestionItem(groupName, workContacts[i]));
                        }
                    }
                }
                // 確定ボタンの有効、無効を更新
                confirmButton.IsEnabled = this.CanConfirmed();
            }
            finally
            {
                // プロパティ変更抑制 解除
                isSuspendedChanged = false;
            }
        }

        /// <summary>
        /// チェック変更
        /// </summary>
        /// <param name="sender">コントロール</param>
        /// <param name="e">イベント</param>
        private void RadioButton_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            // プロパティ変更抑制中は何もせず終了
            if (isSuspendedChanged)
            {
                return;
            }
            // RadioButtonを取得
            var radioButton = sender as Xamarin.Forms.RadioButton;
            // Only the newly checked button is handled; the button being unchecked in the same
            // group raises Value false and is ignored.
            if (radioButton != null && e.Value == true)
            {
                // Question内の回答を更新
                var hit = questionItems.Where(x => x.GroupName == radioButton.GroupName);
                if (hit.Any())
                {
                    // The button's Content text becomes the stored answer. On a later rebuild, the
                    // QuestionItem constructor re-checks a button only when this text equals one
                    // of the answer strings.
                    hit.First().WorkContact.Question.SelectedAnswer = radioButton.Content.ToString();
                }
                // 確定ボタンの有効、無効を更新
                confirmButton.IsEnabled = this.CanConfirmed();
            }
        }

        /// <summary>
        /// 確定可能か確認する
        /// </summary>
        /// <returns>確定に必要な回答が揃っているかどうか</returns>
        private bool CanConfirmed()
        {
            // With no question rows there is nothing to answer, so confirming is allowed.
            if (questionItems.Count > 0)
            {
                // A row counts as answered only when its SelectedAnswer is non-null and non-empty.
                // Question is not null-checked here, because rows are created only for contacts
                // whose Question was non-null.
                return questionItems.All(x => !string.IsNullOrEmpty(x.WorkContact.Question.SelectedAnswer));
            }
            return true;
        }

        /// <summary>
        /// ItemsControlにバインドするモデル
        /// </summary>
        public class QuestionItem : INotifyPropertyChanged
        {
            private string groupName;
            private string text;
            private string ans1;
            private string ans2;
            private string ans3;
            private bool isCheckedAns1;
            private bool isCheckedAns2;
            private bool isCheckedAns3;
            private bool isVisibleAns3;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="groupName">選択肢のグループ名</param>
            /// <param name="workContact">ワーク接触</param>
            public QuestionItem(string groupName, Models.WorkContact workContact)
            {
                // Kept as a reference to the caller's contact, so answers chosen in the view are
                // written into that same Question object.
                this.WorkContact = workContact;

                this.groupName = groupName;
                this.text = workContact.Title;
                var question = workContact.Question;
                if(question != null)
                {
                    // Answers must hold at least two entries, and three for Choices.Three;
                    // otherwise indexing throws. With two choices, ans3 stays null and its button
                    // is hidden.
                    ans1 = question.Answers[0];
                    ans2 = question.Answers[1];
                    // Only Choices.Three reads a third answer and shows its button; every other
                    // ChoicesCount value shows two.
                    if (question.ChoicesCount == BeltaRix.MobileTenko.Models.Question.Choices.Three)
                    {
                        ans3 = question.Answers[2];
                        isVisibleAns3 = true;
                    }
                    else
                    {
                        isVisibleAns3 = false;
                    }
                    // 回答済みの場合
                    if (string.IsNullOrEmpty(question.SelectedAnswer) == false)
                    {
                        // Pre-checks the first answer that equals the stored SelectedAnswer,
                        // tested in the order ans1, ans2, ans3. If two labels are identical, only
                        // the earlier one is checked. If the stored answer matches none of them,
                        // nothing is checked, yet CanConfirmed still treats the row as answered
                        // because SelectedAnswer is non-empty.
                        if (object.Equals(question.SelectedAnswer, ans1))
                        {
                            isCheckedAns1 = true;
                        }
                        else if (object.Equals(question.SelectedAnswer, ans2))
                        {
                            isCheckedAns2 = true;
                        }
                        else if (object.Equals(question.SelectedAnswer, ans3))
                        {
                            // With two choices ans3 is null, and a non-empty SelectedAnswer never
                            // equals null, so this branch cannot be taken.
                            isCheckedAns3 = true;
                        }
                    }
                }
            }

            /// <summary>
            /// プロパティが変更された場合に発生します。
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// ワーク接触
            /// </summary>
            public Models.WorkContact WorkContact { get; }

            /// <summary>
            /// 選択肢のグループ名を取得または設定する。
            /// </summary>
            public string GroupName
            {
                get
                {
                    return groupName;
                }
                set
                {
                    // Object.Equals treats two nulls as equal and allows a null on either side, so
                    // assigning the current value, null included, raises no notification.
                    if (!Object.Equals(groupName, value))
                    {
                        groupName = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// 質問文を取得または設定する。
            /// </summary>
            public string QuestionText
            {
                get
                {
                    return text;
                }
                set
                {
                    if (!Object.Equals(text, value))
                    {
                        text = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// 選択肢1を取得または設定する。
            /// </summary>
            public string Ans1
            {
                get
                {
                    return ans1;
                }
                set
                {
                    if (!Object.Equals(ans1, value))
                    {
                        ans1 = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// 選択肢2を取得または設定する。
            /// </summary>
            public string Ans2
            {
                get
                {
                    return ans2;
                }
                set
                {
                    if (!Object.Equals(ans2, value))
                    {
                        ans2 = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// 選択肢3を取得または設定する。
            /// </summary>
            public string Ans3
            {
                get
                {
                    return ans3;
                }
                set
                {
                    if (!Object.Equals(ans3, value))
                    {
                        ans3 = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// 選択肢1の選択状態を取得または設定する。
            /// </summary>
            public bool IsCheckedAns1
            {
                get
                {
                    return isCheckedAns1;
                }
                set
                {
                    // Any change to a checked state is raised for binding; nothing here clears the
                    // other two states, which is left to the radio group.
                    if (this.isCheckedAns1 != value)
                    {
                        this.isCheckedAns1 = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// 選択肢2の選択状態を取得または設定する。
            /// </summary>
            public bool IsCheckedAns2
            {
                get
                {
                    return isCheckedAns2;
                }
                set
                {
                    if (this.isCheckedAns2 != value)
                    {
                        this.isCheckedAns2 = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// 選択肢3の選択状態を取得または設定する。
            /// </summary>
            public bool IsCheckedAns3
            {
                get
                {
                    return isCheckedAns3;
                }
                set
                {
                    if (this.isCheckedAns3 != value)
                    {
                        this.isCheckedAns3 = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// 選択肢3の表示有無を取得または設定する。
            /// </summary>
            public bool IsVisibleAns3
            {
                get
                {
                    return isVisibleAns3;
                }
                set
                {
                    if (this.isVisibleAns3 != value)
                    {
                        // Controls whether the third radio button is shown; the constructor sets
                        // it only from ChoicesCount, and Ans3 can be non-null only when it is
                        // true.
                        this.isVisibleAns3 = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// PropertyChangedイベントを発生させる。
            /// </summary>
            private void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
            {
                // CallerMemberName fills in the calling property's name, so a setter such as
                // IsCheckedAns1 raises the event with "IsCheckedAns1" and needs no string literal.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
