/**
 JIRA #    GEO-92
 * File      BrowserHistory.cs
 * Purpose   Trace the prev/next browsing history of a tree object.
 * Date      3/19/05
 * Revision
 * Comments
 */

using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace CyraVan.Utils
{
    /// <summary>
    /// Define a stack that only stores a specified numbers of elements.
    /// </summary>
    public class BoundStack<T> : List<T>
    {
        /// <summary>
        /// Starts at Int32.MaxValue, so Push only trims once the setter has lowered the limit.
        /// </summary>
        private int _numelement = Int32.MaxValue;
        /// <summary>
        /// Set or get the maximum number of elements the stack can keep.
        /// </summary>
        public int NumElement
        {
            get
            {
                return _numelement;
            }
            set
            {
                // A limit of zero or less is refused with IndexOutOfRangeException, so the stack
                // can always hold at least one element.
                if (value <= 0)
                    throw new IndexOutOfRangeException();
                _numelement = value;
            }
        }

        /// <summary>
        /// Construct an empty bound stack.
        /// </summary>
        public BoundStack()
        {
        }
        

        /// <summary>
        /// Push an element onto the stack, maintain the stack size to the NumElement.
        /// </summary>
        public void Push(T item)
        {
            // Index 0 is the top, so when the stack is full the oldest element, at the end of the
            // list, is dropped. With NumElement 10 and 10 entries, a push removes index 9 and then
            // inserts, leaving 10.
            if(Count >= NumElement)
            {
                RemoveAt(Count-1);
            }
            Insert(0, item);
        }

        /// <summary>
        /// Pop the top element out of the stack.
        /// </summary>
        public T Pop()
        {
            // Reads the top at index 0; on an empty stack the List indexer throws
            // ArgumentOutOfRangeException.
            T t = this[0];
            RemoveAt(0);
            return t;
        }

    }

    /// <summary>
    /// Maintain a tree browsing history. 
    /// User only needs the call the constructor after a TreeView component
    /// and the associated two drop down bottons are already instanciated.
    /// User also needs to call BrowseHistory.ClearHistory() when the content of
    /// the tree is refresh.
    /// </summary>
    public class BrowseHistory
    {
        /// <summary>
        /// Bounds both stacks and, through TrimExcess, both drop-down menus, so each menu stays the
        /// same length as its stack.
        /// </summary>
        private const int NUM_ENTRY = 10;
        /// <summary>
        /// Back history with the most recent node at index 0. It is kept in step with
        /// BackButton.DropDownItems, so a menu item's index equals its node's position here.
        /// </summary>
        private BoundStack<TreeNode> HistoryList = new BoundStack<TreeNode>();
        /// <summary>
        /// Nodes to return to with forward, nearest first, mirrored item for item by
        /// ForwardButton.DropDownItems.
        /// </summary>
        private BoundStack<TreeNode> ForwardList = new BoundStack<TreeNode>();

        private TreeView _tree;
        private TreeView Tree
        {
            get
            {
                return _tree;
            }
            set
            {
                if( value == null)
                    throw new NullReferenceException();
                _tree = value;
            }
        }
        private ToolStripSplitButton _BackBtn;
        private ToolStripSplitButton BackButton
        {
            get
            {
                return _BackBtn;
            }
            set
            {
                if(value == null)
                    throw new NullReferenceException();
                _BackBtn = value;
            }
        }

        private ToolStripSplitButton _ForwardBtn;
        private ToolStripSplitButton ForwardButton
        {
            get
            {
                return _ForwardBtn;
            }
            set
            {
                if (value == null)
                    throw new NullReferenceException();
                _ForwardBtn = value;
            }
        }

        private ToolStripButton _UpBtn;
        private ToolStripButton UpButton
        {
            get
            {
                return _UpBtn;
            }
            set
            {
                if (value == null)
                    throw new NullReferenceException();
                _UpBtn = value;
            }
        }
        
        
        protected BrowseHistory()
        {
        }
        /// <summary>
        /// Construct a browse history.
        /// </summary>
        /// <param name="tvTree">the TreeView component</param>
        /// <param name="btnBack">the back button for the history</param>
        /// <param name="btnForward">the forward button for the history</param>
        public BrowseHistory(TreeView tvTree, 
                            ToolStripSplitButton btnBack, ToolStripSplitButton btnForward,
                            ToolStripButton btnUp)
        {
            // Each property setter throws NullReferenceException on null, so a missing control
            // stops construction before any event is hooked.
            Tree = tvTree;
            BackButton = btnBack;
            ForwardButton = btnForward;
            UpButton = btnUp;
            // Sets the stack limits, hooks the tree and button events, sets Up from the current
            // selection and starts with empty, disabled back and forward buttons.
            InitializeComponent();
        }


        /// <summary>
        /// hook the event handlers specific to this class.
        /// </summary>
        private void InitializeComponent()
        {
            HistoryList.NumElement = NUM_ENTRY;
            ForwardList.NumElement = NUM_ENTRY;

            Tree.BeforeSelect += new TreeViewCancelEventHandler(Tree_BeforeSelect);
            Tree.AfterSelect += new TreeViewEventHandler(Tree_AfterSelect);
            BackButton.ButtonClick += new EventHandler(OnGoBack);
            ForwardButton.ButtonClick += new EventHandler(OnGoNext);
            UpButton.Click += new EventHandler(OnGoUp);

            if (Tree.SelectedNode != null && Tree.SelectedNode.Parent != null)
            {
                UpButton.Enabled = true;
            }
            else
            {
                UpButton.Enabled = false;
            }

            ClearHistory();
        }


        /// <summary>
        /// clear the browsing history.
        /// </summary>
        public void ClearHistory()
        {
            // Also the recovery path whenever a menu index or a pop falls out of step, so
            // navigation restarts from an empty history.
            HistoryList.Clear();
            ForwardList.Clear();
            BackButton.DropDownItems.Clear();
            ForwardButton.DropDownItems.Clear();
            BackButton.Enabled = false;
            ForwardButton.Enabled = false;
        }

        #region EventHandler

        /// <summary>
        /// Save the current selected node before a selection change.
        /// </summary>
        void Tree_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // With nothing selected yet there is no node to remember.
            if (Tree.SelectedNode == null)
                return;

            // Only mouse selections are recorded. Selections set in code (back, forward, up)
            // arrive with TreeViewAction.Unknown and keyboard ones with ByKeyboard, so neither
            // adds a history entry.
            if (e.Action == TreeViewAction.ByMouse)
            {
                SaveCurrentNodeToHistory();
            }
        }


        /// <summary>
        /// Update the state of the dropdown buttons.
        /// </summary>
        void Tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Runs after every selection change, including those set by the navigation handlers,
            // so this is where Up, Back and Forward are matched to the selected node and the stack
            // counts.
            if (Tree.SelectedNode != null && Tree.SelectedNode.Parent != null)
            {
                UpButton.Enabled = true;
            }
            else
            {
                UpButton.Enabled = false;
            }

            BackButton.Enabled = HistoryList.Count > 0;
            ForwardButton.Enabled = ForwardList.Count > 0;
        }


        //when a menu item from the back dropdown button is chosen 
        private void OnHistory(object sender, EventArgs e)
        {
            
            // Jumps back to the chosen entry; a menu item at index n is the node n steps back.
            // Example: back list [C, B, A], current node D, user chooses A (index 2). D is pushed
            // forward, then C and B are popped and pushed forward, giving forward [B, C, D]. A is
            // popped and selected, leaving the back list empty.
            ToolStripMenuItem menuitem = sender as ToolStripMenuItem;
            if (menuitem == null)
                return;

            //find the index of the menu item
            int index = BackButton.DropDownItems.IndexOf(menuitem);
            // An index outside the stack means the menu and HistoryList are out of step, so the
            // history is reset instead of followed.
            if (index < 0 || index >= HistoryList.Count) //index not found or out of range
            {
                ClearHistory();
                return;
            }


            try
            {

                //push onto the forward list the current selected node, and
                // a corresponding menu item.
                TreeNode selnode = Tree.SelectedNode;
                if (selnode != null)
                {
                    // Each push is paired with an Insert(0) on the menu, so the two stay
                    // index-aligned.
                    ForwardList.Push(selnode);
                    ForwardButton.DropDownItems.Insert(0,
                            new ToolStripMenuItem(selnode.Text, null, new EventHandler(OnForward)));
                }

                //And pop all the HistoryList upto (not including) the indexed one.
                for (int i = 0; i < index; i++)
                {
                    selnode = HistoryList.Pop(); // the indexed node
                    BackButton.DropDownItems.RemoveAt(0); // its corresponding menu item.
                    ForwardList.Push(selnode);
                    ForwardButton.DropDownItems.Insert(0,
                        new ToolStripMenuItem(selnode.Text, null, new EventHandler(OnForward)));
                }

                //select the indexed node
                selnode = HistoryList.Pop();
                BackButton.DropDownItems.RemoveAt(0);
                // ForwardList drops its oldest entry silently at NUM_ENTRY, so the menu is cut
                // from the end to the same length.
                TrimExcess(ForwardButton.DropDownItems, NUM_ENTRY);
                // Setting the node raises BeforeSelect with a non-mouse action, so this jump is
                // not saved again, and AfterSelect then updates the buttons.
                Tree.SelectedNode = selnode;
            }
            catch (Exception)
            {
                // A failure part way through leaves the stacks and menus unaligned, so both are
                // cleared.
                ClearHistory();
            }
        }



        //when a menu item from the forward dropdown button is chosen
        private void OnForward(object sender, EventArgs e)
        {
            // Mirrors OnHistory for the forward direction. The current node and the skipped
            // forward entries move onto the back stack and its menu, then the chosen entry is
            // popped and selected.
            ToolStripMenuItem menuitem = sender as ToolStripMenuItem;
            if (menuitem == null)
                return;

            //find index of the menu item
            int index = ForwardButton.DropDownItems.IndexOf(menuitem);
            if (index < 0 || index >= ForwardList.Count)
            {
                ClearHistory();
                return;
            }
              
            
            try
            {

                //save the current node in the History List
                TreeNode selnode = Tree.SelectedNode;
                if (selnode != null)
                {
                    HistoryList.Push(selnode);
                    BackButton.DropDownItems.Insert(0,
                            new ToolStripMenuItem(selnode.Text, null, new EventHandler(OnHistory)));
                }

                //pop the ForwardList up to the index of the selected menu item 
                for (int i = 0; i < index; i++)
                {
                    selnode = ForwardList.Pop();
                    ForwardButton.DropDownItems.RemoveAt(0);
                    HistoryList.Push(selnode);
                    BackButton.DropDownItems.Insert(0,
                        new ToolStripMenuItem(selnode.Text, null, new EventHandler(OnHistory)));
                }

                //select the indexed node
                selnode = ForwardList.Pop();
                ForwardButton.DropDownItems.RemoveAt(0);
                TrimExcess(BackButton.DropDownItems, NUM_ENTRY);
                Tree.SelectedNode = selnode;

            }
            catch (Exception)
            {
                ClearHistory();
            }
        }


        //when a back button is clicked.
        private void OnGoBack(object sender, EventArgs e)
        {
            ToolStripSplitButton btn = sender as ToolStripSplitButton;
            if (btn == null)
                return;

            // An empty menu means there is nothing to go back to, so the button is only disabled.
            if (BackButton.DropDownItems.Count <= 0)
            {
                BackButton.Enabled = false;
            }
            else
            {
                // The button part goes back one step by clicking the most recent menu item, which
                // runs OnHistory with index 0.
                BackButton.DropDownItems[0].PerformClick();
            }
        }


        //when a forward button is clicked.
        private void OnGoNext(object sender, EventArgs e)
        {
            ToolStripSplitButton btn = sender as ToolStripSplitButton;
            if (btn == null)
                return;


            if (ForwardButton.DropDownItems.Count <= 0)
            {
                ForwardButton.Enabled = false;
            }
            else
            {
                // Like going back: clicking the top forward item runs OnForward with index 0.
                ForwardButton.DropDownItems[0].PerformClick();
            }
        }

        //when the UpButton is clicked
        private void OnGoUp(object sender, EventArgs e)
        {
            // Going up is recorded like a mouse selection, so it also clears the forward history.
            if (Tree.SelectedNode != null && Tree.SelectedNode.Parent != null)
            {
                SaveCurrentNodeToHistory();
                Tree.SelectedNode = Tree.SelectedNode.Parent;
            }
        }

        #endregion //EventHandler

        #region Utility Functions

        private void TrimExcess(System.Collections.IList Coll, int NumElement)
        {
            if (NumElement < 0)
                return;
            if (Coll.Count <= NumElement)
                return;

            // Removes from the end until Count equals the limit: 12 items with limit 10 loop for i
            // = 12 and 11, removing two.
            for (int i = Coll.Count; i > NumElement; i--)
            {
                Coll.RemoveAt(Coll.Count - 1);
            }
        }

        //Save currently selected node in to the History List
        private void SaveCurrentNodeToHistory()
        {
            // Both callers have already checked that a node is selected.
            TreeNode selnode = Tree.SelectedNode;
            HistoryList.Push(selnode);
            BackButton.DropDownItems.Insert(0,
                    new ToolStripMenuItem(selnode.Text, null, new EventHandler(OnHistory)));
            TrimExcess(BackButton.DropDownItems, NUM_ENTRY);

            if (!BackButton.Enabled)
                BackButton.Enabled = true;

            // The Forwar List needs to be cleared
            // if a node is selected by user after a forward operation.
            if (ForwardButton.Enabled)
            {
                // The stack, the menu and the button are reset together, so the index alignment
                // OnForward relies on still holds.
                ForwardList.Clear();
                ForwardButton.DropDownItems.Clear();
                ForwardButton.Enabled = false;
            }
            
        }
        #endregion //Utility Functions


    } //class BrowseHistory

} //namespace CyraVan.Utils
