/*
 * Shows a sliding window of up to three items from a bound list in three fixed slots, with
 * previous and next buttons that move the window one item at a time. The window's start index is
 * not kept here but read and written through MainForm.CurrentListItem, so it is shared with the
 * form and survives a new Bind. Bind and ShowNext clamp that index and work out whether the window
 * sits at the end in ShowHideLastItem before SetItemsToShow fills the slots. AdjustItemsVisibility
 * then sets the final visibility of the buttons and slots.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LCD_Display.Controls
{
    public partial class uc_list : uc_base
    {
        public int ItemsShowed
        {
            get { return NUM_ITEMS_TO_SHOW; }
        }

        public int ItemsChange
        {
            get { return NUM_ITEMS_TO_CHANGE; }
        }

        List<LCD_ITEM> m_item_list;
        public List<LCD_ITEM> ItemList
        {
            get { return m_item_list; }
            set { m_item_list = value; }
        }

        bool m_hide_last_item;

        public bool HideLastItem
        {
            get { return m_hide_last_item; }
            set { m_hide_last_item = value; }
        }

        bool m_direction_next;

        public bool IsDirectionNext
        {
            get { return m_direction_next; }
            set { m_direction_next = value; }
        }

        /// <summary>
        /// Reads 0 and ignores writes while MainForm is null, so the list always behaves as if it
        /// starts at the first item.
        /// </summary>
        public int CurrentItem
        {
            get { if (MainForm == null) { return 0; } else return MainForm.CurrentListItem; }
            set { if (MainForm != null) { MainForm.CurrentListItem = value; } }
        }

        /// <summary>
        /// The window holds three items and moves one item per click.
        /// </summary>
        const int NUM_ITEMS_TO_CHANGE = 1;
        const int NUM_ITEMS_TO_SHOW = 3;

        public uc_list()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Can be called from any thread, because it re-posts itself to the UI thread. The old
        /// HideLastItem is cleared first so that ShowHideLastItem works it out afresh for the new
        /// list.
        /// </summary>
        public void Bind(List<LCD_ITEM> Items)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate { Bind(Items); });
                }
                else
                {
                    ItemList = Items;
                    if (ItemList != null)
                    {
                        HideLastItem = false;
                        ShowHideLastItem();
                        SetItemsToShow();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Add(ex);         
            }
        }

        /// <summary>
        /// Moving back always leaves the end of the list, so HideLastItem is cleared and the third
        /// slot is filled again.
        /// </summary>
        internal void ShowPrevious()
        {
            try
            {
                if (CurrentItem > 0)
                {
                    CurrentItem -= ItemsChange;
                }
                if (!(CurrentItem > 0))
                {
                    btn_previous.Visible = false;
                }
                HideLastItem = false;
                SetItemsToShow();
            }
            catch (Exception ex)
            {
                Log.Add(ex);       
            }
        }

        /// <summary>
        /// Clamps the start index to the last valid start and flags when the window is there. For 5
        /// items, last_start_index = 5 - 2 = 3, so a start of 3 shows items 3 and 4 and hides the
        /// third slot. For 1 or 2 items the negative or zero result gives a last start of 0.
        /// </summary>
        internal void ShowHideLastItem()
        {
            try
            {
                if ((ItemList == null) || (ItemList.Count == 0))
                {
                    CurrentItem = 0;
                    return;
                }

                int last_start_index = ItemList.Count - (ItemsShowed - 1);
                if (last_start_index < 0)
                {
                    last_start_index = ItemList.Count - 1;
                }

                if (CurrentItem > last_start_index)
                {
                    CurrentItem = last_start_index;
                }
                HideLastItem = (CurrentItem - last_start_index) == 0;
            }
            catch (Exception ex)
            {
                Log.Add(ex);     
            }
        }

        /// <summary>
        /// Does nothing once the window is at its last start, so the start index can never pass
        /// Count - 2.
        /// </summary>
        internal void ShowNext()
        {
            try
            {
                if (!HideLastItem)
                {
                    CurrentItem = CurrentItem + ItemsChange;
                    ShowHideLastItem();
                    SetItemsToShow();
                }
            }
            catch (Exception ex)
            {
                Log.Add(ex);          
            }
        }

        /// <summary>
        /// Count-based visibility is set first and is then refined by AdjustItemsVisibility.
        /// ResumeLayout sits in finally, so it also runs after the early return for an empty list.
        /// </summary>
        internal void SetItemsToShow()
        {
            try
            {
                this.SuspendLayout();

                uc_item1.Visible = ItemList.Count >= 1;
                uc_item2.Visible = ItemList.Count >= 2;
                uc_item3.Visible = ItemList.Count >= 3;
                btn_next.Visible = (ItemList.Count >= 3);
                btn_previous.Visible = (ItemList.Count >= 3);

                if (ItemList.Count == 0)
                    return;

                int num_to_show = Math.Min(ItemList.Count, ItemsShowed);
                int i;
                int index;

                for (i = 0; i < num_to_show; i++)
                {
                    // At the last start the third slot is skipped, because CurrentItem + 2 would
                    // equal Count and lie past the end of the list.
                    index = CurrentItem + i;
                    switch (i)
                    {
                        case 0:
                            uc_item1.Item = ItemList[index];
                            break;
                        case 1:
                            uc_item2.Item = ItemList[index];
                            break;
                        case 2:
                            if (!HideLastItem)
                            {
                                uc_item3.Item = ItemList[index];
                            }
                            break;
                    }
                }

                AdjustItemsVisibility();
            }
            catch (Exception ex)
            {
                Log.Add(ex);        
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Its settings override those made in SetItemsToShow. Previous is shown only when the
        /// window has moved past the first item and there are more than two items. Next and the
        /// third slot are hidden while the window is at its end.
        /// </summary>
        internal void AdjustItemsVisibility()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate { AdjustItemsVisibility(); });
            }
            else
            {
                btn_previous.Visible = (CurrentItem > 0 && this.ItemList.Count > 2);
                
                btn_next.Visible = !HideLastItem;
       
                uc_item2.Visible = ItemList.Count > 1;
                uc_item3.Visible = !HideLastItem;
            }
        }

        internal void MoveList()
        {
            if (IsDirectionNext)
                ShowNext();
            else
                ShowPrevious();
        }

        /// <summary>
        /// Sets the default direction to next.
        /// </summary>
        private void uc_list_Load(object sender, EventArgs e)
        {
            IsDirectionNext = true;   
        }

        private void btn_next_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void btn_next_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void btn_previous_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void btn_previous_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// The direction is set before MoveList, which chooses ShowNext or ShowPrevious from it.
        /// </summary>
        private void btn_next_Click(object sender, EventArgs e)
        {
            IsDirectionNext = true;
            MoveList();
        }

        private void btn_previous_Click(object sender, EventArgs e)
        {
            IsDirectionNext = false;
            MoveList();
        }
    }
}
