/*
 * Lets the user pick numbers 1 to 16 with button-style check boxes, plus an all button that sets
 * or clears every number at once. Each number is read from the digits after the CB_ prefix in a
 * button's name, not from its place in Controls. Checked buttons turn bold through the shared
 * handler, SelectedNoList reads the choice, SetCheckedButton writes one, and CheckRequired clears
 * it before disabling.
 */
using System;
using System.Windows.Forms;
using BettingUtility.BussinessLogic;

namespace BettingTicketAutoBuyToolForDesktop.CustomControl
{
    public partial class SelectNoButton : UserControl
    {
        /// <summary>
        /// チェックボックスの有効化を取得・設定します
        /// </summary>
        public bool CheckRequired
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                // Buttons are cleared before Enabled is set, so turning the control off always
                // leaves SelectedNoList empty.
                if (!value)
                {
                    foreach (Control c in this.Controls)
                    {
                        // CheckBox_Zen does not contain CB_, so only the numbered buttons match
                        // and are cast.
                        if (c.Name.Contains("CB_"))
                        {
                            CheckBox cb = (CheckBox)c;
                            cb.Checked = false;
                        }
                    }
                    this.CheckBox_Zen.Checked = false;
                }

                this.Enabled = value;
            }
        }

        /// <summary>
        /// 選択された番号リストを取得します
        /// </summary>
        public System.Collections.Generic.List<int> SelectedNoList
        {
            get
            {
                System.Collections.Generic.List<int> selectedNoList = new System.Collections.Generic.List<int>();
                foreach (Control c in this.Controls)
                {
                    if (c.Name.Contains("CB_"))
                    {
                        CheckBox cb = (CheckBox)c;

                        if (cb.Checked)
                        {
                            // CB_05 gives 5. Sorting after each add gives ascending order, since
                            // Controls holds the buttons as 13, 15, 14, 16, 12 down to 1.
                            selectedNoList.Add(int.Parse(c.Name.Replace("CB_", "")));
                            selectedNoList.Sort();
                        }
                    }
                }

                return selectedNoList;
            }
        }

        public SelectNoButton()
        {
            InitializeComponent();
        }

        private void CB_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (cb.Checked)
            {
                cb.Font = CustomConst.Meiriyo6thBold;
            }
            else
            {
                cb.Font = CustomConst.Meiriyo6thRegular;
            }
        }

        /// <summary>
        /// 全ボタンのチェック状態を各ボタンに反映します
        /// </summary>
        private void CheckBox_Zen_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (cb.Checked)
            {
                cb.Font = CustomConst.Meiriyo7thBold;
            }
            else
            {
                cb.Font = CustomConst.Meiriyo7thRegular;
            }

            // Every numbered button follows the all button, so unchecking it also clears numbers
            // picked one by one.
            foreach (Control c in this.Controls)
            {
                if (c.Name.Contains("CB_"))
                {
                    CheckBox cb_Each = (CheckBox)c;
                    cb_Each.Checked = cb.Checked;
                }
            }
        }

        /// <summary>
        /// 指定された番号リストに合致するチェックボタンを選択状態にします
        /// </summary>
        /// <param name="BetList">ベットリスト</param>
        public void SetCheckedButton(System.Collections.Generic.List<int> BetList)
        {
            foreach (int buyNo in BetList)
            {
                foreach(Control c in this.Controls)
                {
                    // Padding to two digits makes 5 match CB_05. A number with no button, such as
                    // 0 or 17, matches nothing and is skipped. Buttons already checked stay
                    // checked.
                    if (c.Name == "CB_" + buyNo.ToString("00"))
                    {
                        CheckBox cb = (CheckBox)c;

                        cb.Checked = true;
                    }
                }
            }
        }
    }
}
