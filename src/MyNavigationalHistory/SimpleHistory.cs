/*
 * Keeps the list of visited items for a back and a forward button. Every new current item drops
 * the entries after the current one and is appended; at most maxCount entries are kept, the oldest
 * goes first. The two buttons' clicks move through the list and raise GotoItem with the item to go
 * to; their Enabled state always shows whether an earlier or a later item exists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MyNavigationalHistory
{
    public class SimpleHistory<T>
    {
        private List<T> items = new List<T>();
        private int currentIndex = -1;
        private ToolStripButton backButton;
        private ToolStripButton forwardButton;
        private uint maxCount;

        /// <summary>
        /// Raised by Back and Forward with the item that becomes current.
        /// </summary>
        public event EventHandler<HistoryEventArgs<T>> GotoItem;

        public SimpleHistory(ToolStripButton back, ToolStripButton forward, uint maxCount)
        {
            this.backButton = back;
            this.forwardButton = forward;
            this.maxCount = maxCount;

            this.backButton.Click += new EventHandler(backButton_Click);
            this.forwardButton.Click += new EventHandler(forwardButton_Click);
            SetButtons();
        }

        /// <summary>
        /// Setting the item that is already current (e.g. the one Back or Forward has just moved to)
        /// adds nothing.
        /// </summary>
        public T CurrentItem
        {
            get { return currentIndex < 0 ? default(T) : items[currentIndex]; }
            set
            {
                if (currentIndex >= 0 && EqualityComparer<T>.Default.Equals(items[currentIndex], value))
                {
                    return;
                }

                items.RemoveRange(currentIndex + 1, items.Count - currentIndex - 1);
                items.Add(value);
                if (items.Count > maxCount)
                {
                    items.RemoveAt(0);
                }
                currentIndex = items.Count - 1;
                SetButtons();
            }
        }

        public void Clear()
        {
            items.Clear();
            currentIndex = -1;
            SetButtons();
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            if (currentIndex > 0)
            {
                Go(currentIndex - 1);
            }
        }

        private void forwardButton_Click(object sender, EventArgs e)
        {
            if (currentIndex < items.Count - 1)
            {
                Go(currentIndex + 1);
            }
        }

        private void Go(int index)
        {
            currentIndex = index;
            SetButtons();
            if (GotoItem != null)
            {
                GotoItem(this, new HistoryEventArgs<T>(items[index]));
            }
        }

        private void SetButtons()
        {
            backButton.Enabled = currentIndex > 0;
            forwardButton.Enabled = currentIndex < items.Count - 1;
        }
    }

    public class HistoryEventArgs<T> : EventArgs
    {
        public T Item { get; private set; }

        public HistoryEventArgs(T item)
        {
            Item = item;
        }
    }
}
