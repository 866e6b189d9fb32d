using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;

namespace MyRtfTreeView
{
    [Serializable()]
    class RtfTreeView : TreeView
    {
        private const string RichTextBoxNotSetMessage = "Für diese Funktion muss ein Anzeigeelement (RichTextBox) definiert sein.";

        #region Enums

        public enum LoadResult
        {
            OK,
            NotWellFormed,
            NotValid,
            Empty
        }

        #endregion

        #region Constants for the DOM-Tree

        //DOM-Tree-Element names
        private const string rootNodeName = "NotizenDotNet";
        private const string folderNodeName = "Folder";
        private const string noteNodeName = "Note";

        //DOM-Tree-Attributes
        private const string nameAttributeName = "name";
        private const string textAttributeName = "text";

        #endregion

        #region DTD-Description

        private const string dtdDescription = @"
            <!DOCTYPE NotizenDotNet[
            <!ELEMENT NotizenDotNet (#PCDATA | Folder | Note)*>
            <!ATTLIST NotizenDotNet name CDATA #REQUIRED>
            <!ELEMENT Folder (#PCDATA | Folder | Note)*>
            <!ATTLIST Folder name CDATA #REQUIRED>
            <!ELEMENT Note EMPTY>
            <!ATTLIST Note name CDATA #REQUIRED text CDATA #REQUIRED>
            ]>
            ";

        #endregion

        #region Variables and Properties

        private RichTextBox tempRtb;
        private TreeNode tnTemp;
        private TreeNode tnOld;
        private bool doCut;
        private bool isExpanded;

        /// <summary>
        /// An element to view the selected node's RTF-text.
        /// Here are all functional RTFNode-methods made free from "RichTextBox".
        /// If no RichTextBox has been defined and you use a code-line that
        /// requires the RichTextBox it will be shown a warning.
        /// So it's easier for the classe's user to use several controls isn't it?
        /// </summary>
        public RichTextBox RtbBox { get; set; }

        /// <summary>
        /// Is false if no changes has been saved since loading or cerating a new notebook
        /// and won't be set true if selected nodes will changed only by a click.
        /// </summary>
        public bool Modified { get; private set; }

        public int FoldersCount { get; private set; }

        public int NotesCount { get; private set; }

        /// <summary>
        /// True if a existing node has been copied or cut
        /// this remains even after creating a new notebook and a paste is always possible
        /// if this node has not been deleted - so the contextmenu does also work.
        /// So be aware that you must consider to call this only if a node has moved.
        /// </summary>
        public bool CanPasteNode { get; private set; }

        public bool SelectedNodeIsFolderNode
        {
            get { return SelectedNode != null && SelectedNode is FolderNode; }
        }

        public bool SelectedNodeIsNoteNode
        {
            get { return SelectedNode != null && SelectedNode is NoteNode; }
        }

        /// <summary>
        /// variable for the common output of the LoadResult-dialog.
        /// </summary>
        private StringBuilder validationResultStringBuilder = new StringBuilder();
        #endregion

        #region Initialization

        /// <summary>
        /// Public constructor of the MyRtfTreeBox.
        /// </summary>
        public RtfTreeView()
        {
            //set some defaults
            HideSelection = false;
            LabelEdit = true;
            HotTracking = true;
            AllowDrop = true;

            //Eventhandling!
            ItemDrag += new ItemDragEventHandler(RtfTreeView_ItemDrag);
            DragEnter += new DragEventHandler(RtfTreeView_DragEnter);
            DragOver += new DragEventHandler(RtfTreeView_DragOver);
            DragDrop += new DragEventHandler(RtfTreeView_DragDrop);
            QueryContinueDrag += new QueryContinueDragEventHandler(RtfTreeView_QueryContinueDrag);

            AfterSelect += new TreeViewEventHandler(RtfTreeView_AfterSelect);
            BeforeSelect += new TreeViewCancelEventHandler(RtfTreeView_BeforeSelect);
            AfterLabelEdit += new NodeLabelEditEventHandler(RtfTreeView_AfterLabelEdit);
            NodeMouseClick += new TreeNodeMouseClickEventHandler(RtfTreeView_NodeMouseClick);

            tempRtb = new RichTextBox();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Counts the existing folder- and notenodes of the treeview inside the specified folder-node.
        /// If a node has children you must call this method again to get the really node-count.
        /// *Setting the to-be counted variables to 0 before calling the method
        /// is programmer's duty!*
        /// </summary>
        /// <param name="folderNode">the folder to count ins</param>
        /// <param name="folders">foldercount</param>
        /// <param name="notes">notecount</param>
        private void CountFoldersAndNotesInFolder(FolderNode folderNode, ref int folders, ref int notes)
        {
            foreach (TreeNode tn in folderNode.Nodes)
            {
                if (tn is FolderNode)
                {
                    folders++;
                    if (tn.Nodes.Count > 0)//the folder-node has children
                    {
                        CountFoldersAndNotesInFolder(tn as FolderNode, ref folders, ref notes);
                    }
                }
                else if (tn is NoteNode)
                {
                    notes++;
                }
            }
        }

        #endregion

        #region Main nodes' operations

        /// <summary>
        /// Deletes all existing nodes and creates a new notebook with the name of the given string.
        /// </summary>
        public void CreateNewNotebook(string name)
        {
            BeginUpdate();

            //Remove previously existing nodes
            Nodes.Clear();

            //add the initial folder node
            AddNode(NodeType.folder, name);

            //selects the first node automatically after AddNode
            SelectedNode = Nodes[0];

            EndUpdate();

            FoldersCount = 1;
            NotesCount = 0;
            Modified = false;
        }

        #endregion

        #region MyTreeBox' Events

        /// <summary>
        /// All RTFNodes of the MyTreeBox save their RTF-text locally by using this event.
        /// </summary>
        private void RtfTreeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            ReadRtfIntoNode();
        }

        private void RtfTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (RtbBox == null)
            {
                return;
            }

            /*
             * If a value was chosen for the MyTreeBox' RichTextBox
             * the node's RTF-string can be viewed by selelcting the node.
             */
            if (e.Node != null)
            {
                if (e.Node is FolderNode)  //Clear the RichTextBox when selecting a folder.
                {
                    RtbBox.Rtf = "";
                    RtbBox.Enabled = false;
                }
                if (e.Node is NoteNode)  //shows the selected RTFNode's text if it is a RTFNode.
                {
                    tempRtb.Font = RtbBox.Font;
                    try
                    {
                        tempRtb.Rtf = (e.Node as NoteNode).RtfText;
                    }
                    catch
                    {
                        tempRtb.Text = (e.Node as NoteNode).RtfText;
                    }
                    RtbBox.Rtf = tempRtb.Rtf;
                    tempRtb.Clear();
                    RtbBox.Enabled = true;
                    RtbBox.Modified = false;
                }
            }
        }

        private void RtfTreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            /*
             * Checks if the there are any uncommited changes in the MyRtfBox-views
             * after changing the name of a node.
             * Maybe there's no need to remod() 'cause the name-editing itself should already changed "Modified". 
             */
            if (RtbBox != null)
            {
                RtbBox.Focus();
            }
            Modified = true;
        }

        void RtfTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                SelectedNode = e.Node;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a new node and returns it.
        /// </summary>
        public TreeNode AddNode(NodeType nodeType, string nodeName)
        {
            TreeNode newNode = null;

            //Ändere hier nicht den else-Ausdruck, 
            //sondern füge einen else-if Fall hinzu, sobald ein neuer nodeType existiert!
            if (nodeType == NodeType.folder)
            {
                newNode = new FolderNode(nodeName);
            }
            else
            {
                newNode = new NoteNode(nodeName);
            }

            if (Nodes.Count < 1)
            {
                if (newNode is NoteNode)
                {
                    MessageBox.Show("Es wurde kein Stammordner definiert.", Application.ProductName);
                }
                else
                {
                    //add a main-folder to the whole tree
                    Nodes.Add(newNode);
                    FoldersCount++;
                    Modified = true;
                }
            }
            else  //regular node creation
            {
                if (SelectedNode == null)
                {
                    Nodes[0].Nodes.Insert(0, newNode);
                }
                else if (SelectedNode is FolderNode)  //node created inside the folder
                {
                    SelectedNode.Nodes.Insert(0, newNode);
                }
                else if (SelectedNode is NoteNode)  //node created on the same level
                {
                    SelectedNode.Parent.Nodes.Insert(SelectedNode.Index + 1, newNode);
                }
                if (newNode is FolderNode)
                {
                    FoldersCount++;
                }
                else if (newNode is NoteNode)
                {
                    NotesCount++;
                }
                Modified = true;
            }
            return newNode;
        }

        /// <summary>
        /// Removes the selected node.
        /// If it is a folder-node with children it will be shown an information- and warning-dialog first.
        /// </summary>
        public void RemoveSelectedNode()
        {
            //If you called this method the node should NOT be null but you never know.
            if (SelectedNode != null)
            {
                if (!SelectedNode.Equals(Nodes[0]))
                {
                    string delQuest;

                    if (SelectedNode is FolderNode)
                    {
                        if (SelectedNode.Nodes.Count == 0)
                        {
                            delQuest = "Soll dieser Ordner gelöscht werden?";
                        }
                        else
                        {
                            delQuest = "Sollen dieser Ordner mit seinem gesamten Inhalt gelöscht werden?";
                        }
                    }
                    else
                    {
                        delQuest = "Soll diese Notiz gelöscht werden?";
                    }

                    DialogResult dlg = MessageBox.Show(
                        delQuest + " Diese Aktion kann nicht rückgängig gemacht werden!",
                        "Löschen?",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2);

                    if (dlg == DialogResult.Yes)
                    {
                        if (SelectedNode is FolderNode)
                        {
                            FoldersCount--;

                            //In case of that the node is a folder it has to be checked if it has children
                            if (SelectedNode.Nodes.Count > 0)
                            {
                                int inFolderFolders = 0;
                                int inFolderNotes = 0;

                                //count the to-be-deleted folders and notes on this node andn its children
                                CountFoldersAndNotesInFolder(SelectedNode as FolderNode, ref inFolderFolders, ref inFolderNotes);

                                FoldersCount -= inFolderFolders;
                                NotesCount -= inFolderNotes;
                            }
                        }
                        else
                        {
                            NotesCount--;
                        }

                        SelectedNode.Remove();
                        Modified = true;
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Der Stammordner kann nicht gelöscht werden.", Application.ProductName);
                }
            }
        }

        /// <summary>
        /// If a node is selected this method copies the RichTextBox'es characters
        /// into the selected node's RTFText-property.
        /// </summary>
        public void ReadRtfIntoNode()
        {
            if (RtbBox == null)
            {
                return;
            }

            if (SelectedNode != null && SelectedNode is NoteNode)
            {
                if (RtbBox.Modified)
                {
                    (SelectedNode as NoteNode).RtfText = RtbBox.Rtf;
                    RtbBox.Modified = false;
                    Modified = true;
                }
            }
        }

        #endregion

        #region Drag&Drop

        /// <summary>
        /// Selbsterklärend :-)
        /// Abbruch kann durch Drücken von ESC erfolgen.
        /// </summary>
        void RtfTreeView_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            if (e.EscapePressed)
            {
                e.Action = DragAction.Cancel;
            }
        }

        /// <summary>
        /// Startet den Drag&Drop-Vorgang für das Verschieben/Kopieren eines Knotens.
        /// </summary>
        void RtfTreeView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            //Zieht man mit der linken Taste, wird dies als "verschieben" verstanden, mit rechts als "kopieren"
            if (e.Button == MouseButtons.Left)
            {
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
            else if (e.Button == MouseButtons.Right)
            {
                DoDragDrop(e.Item, DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// Setzt den Drag-Effekt auf den im Fenster zugelassenen Effekt.
        /// </summary>
        void RtfTreeView_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.AllowedEffect;
        }

        /// <summary>
        /// Während des Drag&Drops läuft das Scrolling, sofern Knoten außerhalb des sichtbaren Teils liegen
        /// und den SelectedNode auf die aktuelle Position des Mauszeigers setzen.
        /// </summary>
        void RtfTreeView_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(FolderNode)) || e.Data.GetDataPresent(typeof(NoteNode)) || e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                ReadRtfIntoNode();
                Point targetPoint = PointToClient(new Point(e.X, e.Y));  //Bestimme des Anzeigepunkt

                //Bei vorzeitiger Beendigung der Aktion, würde der SelectedNode sonst nicht gesetzt sein: 
                SelectedNode = GetNodeAt(targetPoint);

                //Scrollen 
                int unten = Height - targetPoint.Y;
                if (unten < (Height / 2) && unten > 0 && SelectedNode != null && SelectedNode.NextVisibleNode != null)
                {
                    SelectedNode.NextVisibleNode.EnsureVisible();
                }
                else if (unten > (Height / 2) && unten < Height && SelectedNode != null && SelectedNode.PrevVisibleNode != null)
                {
                    SelectedNode.PrevVisibleNode.EnsureVisible();
                }
            }
        }

        /// <summary>
        /// Führt das Verschieben/Kopieren des zu bewegenden Knotens aus, falls der Zielknoten nicht der zu bewegende Knoten bzw. Unterknoten ist.
        /// </summary>
        void RtfTreeView_DragDrop(object sender, DragEventArgs e)
        {
            TreeNode targetNode;
            Point targetPoint = PointToClient(new Point(e.X, e.Y));  //Bestimme des Ziel-Anzeigepunkt

            targetNode = GetNodeAt(targetPoint);  //Bestimme den Ziel-Knoten am Ziel-Anzeigepunkt
            if (e.Data.GetDataPresent(typeof(FolderNode)) || e.Data.GetDataPresent(typeof(NoteNode)))
            {
                TreeNode moveNode = null;
                if (e.Data.GetDataPresent(typeof(FolderNode)))//Welcher Knoten liegt vor?
                {
                    moveNode = (FolderNode)e.Data.GetData(typeof(FolderNode));
                }
                else if (e.Data.GetDataPresent(typeof(NoteNode)))
                {
                    moveNode = (NoteNode)e.Data.GetData(typeof(NoteNode));
                }

                //Ziel bestimmen (kein Ziel unter dem letzten Knoten), Ziel nicht in einen Unterknoten des zu verschiebenden Knoten legen, Ziel ungleich zu verschiebedne Knoten
                if (targetNode != null && !moveNode.Equals(targetNode) && !ContainsNode(moveNode, targetNode))
                {
                    if (e.Effect == DragDropEffects.Move)
                    {
                        moveNode.Remove();

                        //Soll in den selbst-ausgewählten Ordner hinzugefügt werden
                        if (targetNode is FolderNode)
                        {
                            int pointerPositionX = PointToClient(new Point(e.X, e.Y)).X;
                            int targetNodeRectBorderX = targetNode.Bounds.Left;//Die Kompisition des Knotens besteht aus "-", "+" und dem IconImage und dem Text. Die Position des Textes kann der Abfolge der Elemete entnommen werden.

                            //Abstand ist das Besondere, ohne Abstand (<) würde man den Knoten an die Position des "-"/"+" setzen
                            if (pointerPositionX < targetNodeRectBorderX && !targetNode.Equals(Nodes[0]))
                            {
                                //Füge den verschobenen/kopierten Knoten ein, der kein Ordner vornedran hat
                                targetNode.Parent.Nodes.Insert(targetNode.Index + 1, moveNode);
                            }
                            else
                            {
                                //Füge den verschobenen/kopierten Knoten ein, der Ordner vornedran hat
                                targetNode.Nodes.Insert(0, moveNode);
                            }
                        }
                        else
                        {
                            //Füge den verschobenen/kopierten Knoten ein
                            targetNode.Parent.Nodes.Insert(targetNode.Index + 1, moveNode);
                        }
                        SelectedNode = moveNode;
                    }
                    else if (e.Effect == DragDropEffects.Copy)
                    {
                        TreeNode newNode = (TreeNode)moveNode.Clone();

                        //Soll in den selbst-ausgewählten Ordner hinzugefügt werden
                        if (targetNode is FolderNode)
                        {
                            //Füge den verschobenen/kopierten Knoten ein, der Ordner vornedran hat
                            targetNode.Nodes.Insert(0, newNode);
                        }
                        else
                        {
                            //Füge den verschobenen/kopierten Knoten ein
                            targetNode.Parent.Nodes.Insert(targetNode.Index + 1, newNode);
                        }
                        if(newNode is FolderNode)
                        {
                            FoldersCount++;
                            if(newNode.Nodes.Count > 0)
                            {
                                int inNodeFolders = 0;
                                int inNodeNotes = 0;
                                CountFoldersAndNotesInFolder(newNode as FolderNode, ref inNodeFolders, ref inNodeNotes);
                                FoldersCount += inNodeFolders;
                                NotesCount += inNodeNotes;
                            }
                        }
                        else
                        {
                            NotesCount++;
                        }
                        SelectedNode = newNode;
                    }

                    Modified = true;
                }
            }
            else if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                //Für das Überschreiben vorhandener Notizen wüsste ich jetzt keine Lösung, da dann kein Stammordner mehr vorhanden wäre oder die importierten Notizen dort eingefügt würden.
                string[] droppedNoteFilesNames = (string[])e.Data.GetData(DataFormats.FileDrop);
                List<string> filesToAdd = new List<string>();
                bool showlowpriorWarnung = false;
                foreach (string fn in droppedNoteFilesNames)
                {
                    if (Path.GetExtension(fn) == ".rtf" || Path.GetExtension(fn) == ".txt")
                    {
                        filesToAdd.Add(fn);
                        ImportNotesFromFileList(new string[] { fn }, Path.GetExtension(fn) == ".txt" ? LoadType.txt : LoadType.rtf);
                        continue;
                    }
                    showlowpriorWarnung = true;
                }
                if (showlowpriorWarnung)
                {
                    string warningInfoText = "Nur Dateien mit der Erweiterung .rtf oder .txt können über Drag&Drop importiert werden.";
                    if(droppedNoteFilesNames.Length > 1 && filesToAdd.Count > 0)
                    {
                        warningInfoText = warningInfoText.Insert(0, "Nicht alle Dateien wurden angenommen: ");
                    }
                    MessageBox.Show(warningInfoText, Application.ProductName);
                }

            }
        }

        #endregion

        #region Copy&Paste

        public void CopyOrCutSelectedNode(CopyType copyType)
        {
            ReadRtfIntoNode();
            if (SelectedNode != null)
            {
                if (SelectedNode == Nodes[0])
                {
                    MessageBox.Show("Der Stammordner kann nicht kopiert oder verschoben werden.", Application.ProductName);
                    return;
                }
                doCut = copyType == CopyType.cut;
                tnOld = SelectedNode;
                isExpanded = SelectedNode.IsExpanded;
                tnTemp = (TreeNode)SelectedNode.Clone();

                CanPasteNode = (tnTemp != null);
            }
        }

        public void PasteNode()
        {
            if (SelectedNode != null && tnTemp != null)
            {
                if ((SelectedNode is NoteNode && !(doCut && ContainsNode(tnOld, SelectedNode))) || (SelectedNode != tnOld && !ContainsNode(tnOld, SelectedNode)))
                {
                    if (SelectedNode == null)
                    {
                        Nodes[0].Nodes.Add(tnTemp);
                    }
                    else if (SelectedNode is FolderNode)  //node created inside the folder
                    {
                        SelectedNode.Nodes.Insert(0, tnTemp);
                    }
                    else  //node created on the same level
                    {
                        SelectedNode.Parent.Nodes.Insert(SelectedNode.Index + 1, tnTemp);
                    }

                    SelectedNode = tnTemp;
                    if (isExpanded)
                    {
                        SelectedNode.Expand();
                    }
                    if (doCut)
                    {
                        if (tnOld != null)
                        {
                            tnOld.Remove();
                        }
                    }
                    else  // nothing cut
                    {
                        if (tnTemp is FolderNode)
                        {
                            FoldersCount += 1;
                            if (tnTemp.Nodes.Count > 0)
                            {
                                int inNodeFolders = 0;
                                int inNodeNotes = 0;
                                CountFoldersAndNotesInFolder(tnTemp as FolderNode, ref inNodeFolders, ref inNodeNotes);
                                FoldersCount += inNodeFolders;
                                NotesCount += inNodeNotes;
                            }
                        }
                        else
                        {
                            NotesCount += 1;
                        }
                    }

                    Modified = true;
                    tnTemp = null;
                    tnOld = null;
                    doCut = false;
                    isExpanded = false;

                    CanPasteNode = (tnTemp != null);
                }
                else
                {
                    MessageBox.Show("Ein Ordner kann nicht in sich selbst kopiert oder verschoben werden.", Application.ProductName);
                }
            }
        }

        /// <summary>
        /// Prüft rekursiv, ob ein TreeNode ein Elternteil des anderen TreeNode'ss ist.
        /// </summary>
        /// <param name="node1">Der Knoten, der als das potentielle Elternteil des untergordneten Knoten überprüft werden soll.</param>
        /// <param name="node2">Der Knoten, der untersucht wird unlizum Wurzelknoten immer von Elternknoten zu Elternknoten auf das Konrrolliert wird ot node1 enthalten ist.</param>
        /// <returns>Liefert true, falls node2 eine Hierachie von Elternknoten hat, bei der einer der Elternknoten node1 ist.</returns>
        private bool ContainsNode(TreeNode node1, TreeNode node2)
        {
            if (node2.Parent == null)
                return false;
            if (node2.Parent.Equals(node1))
                return true;
            return ContainsNode(node1, node2.Parent);
        }

        #endregion

        #region Sorting & Searching

        /// <summary>
        /// Sorts direct children of the selected folder and all notes as second priority.
        /// However the SelectedNode has to be a FolderNode, if it is a Notenode
        /// its parent node will be sorted instead.
        /// Further informations are being given inside the method.
        /// </summary>
        /// <param name="NullOrComparer">A comparer that compares two strings.</param>
        public void SortSelectedFolder(SortMode sortMode, IComparer<string> NullOrComparer)
        {
            //prevent bugs
            if(SelectedNode == null)
            {
                return;
            }
        
            TreeNode sortedNode;  

            //the sorted node can also be a notenode if the selected node is a notenode,
            //in this case it's parent (mostly the folder where the selected node is inside)
            //will be sorted instead.
            if (SelectedNode is NoteNode)
            {
                sortedNode = SelectedNode.Parent;
            }
            else
            {
                sortedNode = SelectedNode;
            }

            //Yeah I'm actually creating local SortedLists instead of simply using the nodes'
            //"Sort"-method and a simple class for the two output modes
            //so there's no Output ComboBox and spaghetti code.
            SortedList<string, TreeNode> folderNodeList = new SortedList<string, TreeNode>(NullOrComparer);
            SortedList<string, TreeNode> noteNodeList = new SortedList<string, TreeNode>(NullOrComparer);

            //Of course this would be errorneous while adding a node with the same text in one list
            //because the List doesn't accept such additions - but see below.
            //If you want you can count the nodes yourself and save this count while copying the nodes to the lists and
            //add this count to every name before adding the nodes, or you do it like I do it below.
            int c = 0;  //my solution is to add a separator that is no digit and an increasing number to the node's text thus they will be uniqe

            foreach (TreeNode tn in sortedNode.Nodes)
            {
                if (tn is FolderNode)
                {
                    folderNodeList.Add(tn.Text + "\u0001" + c++, tn);
                }
                else if (tn is NoteNode)
                {
                    noteNodeList.Add(tn.Text + "\u0001" + c++, tn);
                }
            }

            BeginUpdate();

            // remove all nodes of current sortedNode and insert sorted nodes again.
            sortedNode.Nodes.Clear();
            if (sortMode == SortMode.FoldersNodes)
            {
                foreach (TreeNode tn in folderNodeList.Values)
                {
                    sortedNode.Nodes.Add(tn);
                }
                foreach (TreeNode tn in noteNodeList.Values)
                {
                    sortedNode.Nodes.Add(tn);
                }
            }
            else if (sortMode == SortMode.NodesFolders)
            {
                foreach (TreeNode tn in noteNodeList.Values)
                {
                    sortedNode.Nodes.Add(tn);
                }
                foreach (TreeNode tn in folderNodeList.Values)
                {
                    sortedNode.Nodes.Add(tn);
                }
            }
            SelectedNode = sortedNode;
            Modified = true;
            EndUpdate();
        }


        /// <summary>
        /// Returns a list of nodes containing the in the string's specified text.
        /// </summary>
        public void SearchTreeview(string searchStr, TreeNode initialNode, SearchMode searchMode, bool matchCase, ref List<TreeNode> tnList)
        {
            if (!matchCase)
            {
                searchStr = searchStr.ToUpper();
            }

            string nodeText;
            string nodeRtfText;

            foreach (TreeNode node in initialNode.Nodes)
            {
                nodeText = node.Text;
                nodeRtfText = "";

                if (node is NoteNode)
                {
                    nodeRtfText = (node as NoteNode).RtfText;
                }
                if (!matchCase)
                {
                    nodeText = nodeText.ToUpper();
                    nodeRtfText = nodeRtfText.ToUpper();
                }

                if (searchMode == SearchMode.treeandtext)
                {
                    if (nodeText.Contains(searchStr) || (node is NoteNode && nodeRtfText.Contains(searchStr)))
                    {
                        tnList.Add(node);
                    }
                }
                else if (searchMode == SearchMode.treeonly)
                {
                    if (nodeText.Contains(searchStr))
                    {
                        tnList.Add(node);
                    }
                }

                if (node.Nodes.Count > 0)
                {
                    SearchTreeview(searchStr, node, searchMode, matchCase, ref tnList);
                }
            }
        }

        #endregion

        #region Exporting & Importing of Folders, Notes and Node-Trees

        /// <summary>
        /// Exports the currently selected Note as a rtf- or plain text-file.
        /// In order to use the native RichTextBoxFileOperations the SaveFileDialog-object must be passed
        /// as an argument to this method.
        /// </summary>
        public void ExportNoteAsRtfOrText(SaveFileDialog saveFileDialog, SaveType saveType)
        {
            if (RtbBox == null)
            {
                MessageBox.Show(RichTextBoxNotSetMessage, Application.ProductName);
                return;
            }
            if (saveFileDialog == null || SelectedNode == null || SelectedNode is FolderNode)
            {
                return;
            }
            if (saveType == SaveType.rtf)
            {
                saveFileDialog.Filter = "rtf-Dateien (*.rtf)|*.rtf";
            }
            else if (saveType == SaveType.txt)
            {
                saveFileDialog.Filter = "txt-Dateien (*.txt)|*.txt";
            }

            saveFileDialog.FileName = RemoveInvalidFileNameChars(SelectedNode.Text);

            if (saveType == SaveType.rtf)
            {
                saveFileDialog.FileName += ".rtf";
            }
            else if (saveType == SaveType.txt)
            {
                saveFileDialog.FileName += ".txt";
            }

            saveFileDialog.OverwritePrompt = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string saveFileName = saveFileDialog.FileName;
                if (saveType == SaveType.rtf)
                {
                    RtbBox.SaveFile(saveFileName, RichTextBoxStreamType.RichText);
                }
                else if (saveType == SaveType.txt)
                {
                    //Mono's SaveFile writes plain text as ASCII, which loses umlauts
                    File.WriteAllText(saveFileName, RtbBox.Text);
                }
            }
        }

        /// <summary>
        /// Imports a note from a rtf- or txt-file and displays it in rtf-format.
        /// </summary>
        public void ImportNoteFromRtfOrText(OpenFileDialog openFileDialog, LoadType loadType)
        {
            if (RtbBox == null)
            {
                MessageBox.Show(RichTextBoxNotSetMessage, Application.ProductName);
                return;
            }
            if (openFileDialog == null)
            {
                return;
            }
            if (Nodes.Count == 0)
            {
                MessageBox.Show("Es ist kein Stammordner vorhanden.", Application.ProductName);
                return;
            }
            if (loadType == LoadType.rtf)
            {
                openFileDialog.Filter = "Rtf-Dateien (*.rtf)|*.rtf";
            }
            else if (loadType == LoadType.txt)
            {
                openFileDialog.Filter = "Textdateien (*.txt)|*.txt";
            }
            else
            {
                openFileDialog.Filter = "";
            }
            openFileDialog.Multiselect = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                ImportNotesFromFileList(openFileDialog.FileNames, loadType);
            }
        }

        /// <summary>
        /// Import a List of RTF- or TXT-files as notes.
        /// </summary>
        private void ImportNotesFromFileList(string[] fileNames, LoadType loadType)
        {
            foreach (string fileName in fileNames)
            {
                NoteNode newNode = new NoteNode("");

                //Muss hier nochmal im Quelltext stehen, da gerade neuer Knoten erstellt:
                newNode.Text = Path.GetFileNameWithoutExtension(fileName);
                if (SelectedNode == null)
                {
                    Nodes[0].Nodes.Insert(0, newNode);
                }
                else if (SelectedNode is FolderNode)  //node created inside the folder
                {
                    SelectedNode.Nodes.Insert(0, newNode);
                }
                else  //node created on the same level
                {
                    SelectedNode.Parent.Nodes.Insert(SelectedNode.Index + 1, newNode);
                }
                SelectedNode = newNode;
                try
                {
                    if (loadType == LoadType.rtf)
                    {
                        /*the Rtf-property has to be set
                         * because the content of the rtb was unstored at the end
                         * of the AfterSelect-event*/

                        try
                        {
                            RtbBox.LoadFile(fileName, RichTextBoxStreamType.RichText);
                        }
                        catch
                        {
                            RtbBox.LoadFile(fileName, RichTextBoxStreamType.PlainText);
                        }
                    }
                    else
                    {
                        tempRtb.Font = RtbBox.Font;
                        tempRtb.LoadFile(fileName, RichTextBoxStreamType.PlainText);
                        RtbBox.Rtf = tempRtb.Rtf;
                        tempRtb.Clear();
                    }
                    //loading leaves RtbBox unmodified, so ReadRtfIntoNode would not store the text
                    newNode.RtfText = RtbBox.Rtf;
                    NotesCount++;
                    RtbBox.Enabled = true;
                    Modified = true;
                }
                catch (UnauthorizedAccessException ex1)
                {
                    MessageBox.Show(
                        "Die angeforderte Datei konnte nicht oder nicht vollständig gelesen werden." +
                        "\r\nFehler:\r\n" + ex1.Message, Application.ProductName);
                }
                catch (Exception ex2)
                {
                    MessageBox.Show(
                        "Die angeforderte Datei konnte nicht oder nicht vollständig gelesen werden." +
                        "\r\nFehler:\r\n" + ex2.Message, Application.ProductName);
                }
            }
        }

        /// <summary>
        /// Exports the currently selected node and all it's children including
        /// the selected node itself to a win-explorer-like directory/file-tree and ignores existing folders.
        /// so existing notes may be overwritten
        /// but there must exist a different folder path.
        /// </summary>
        public void ExportSelFolderToDirTree(string folderPath)
        {
            string folderName = RemoveInvalidFileNameChars(SelectedNode.Text);
            folderPath = Path.Combine(folderPath, folderName);
            
            //Checks if the given folder could already exist and adds a number.
            int c = 1;
            while (Directory.Exists(folderPath))
            {
                string newFolderPath = string.Format("{0}({1})", folderPath, c);
                if (!Directory.Exists(newFolderPath))
                {
                    folderPath = newFolderPath;
                }
                c++;
            }

            try
            {                
                DirectoryInfo di = new DirectoryInfo(folderPath);
                di.Create();

                ExportSelNode(di, SelectedNode);

                MessageBox.Show("Export in " + folderPath + " beendet.", Application.ProductName);  // finished exporting
            }
            catch (IOException ex1)
            {
                MessageBox.Show(
                    "Das Verzeichnis oder ein Unterverzeichnis konnte nicht erstellt werden. Der Export fand nicht oder unvollständig statt." +
                    "\r\nFehler:\r\n" + ex1.Message, Application.ProductName); // couldn't create directory - export failed
            }
            catch (Exception ex2)
            {
                MessageBox.Show("Beim Export ist ein Fehler aufgetreten.\r\nFehler:\r\n" + ex2.Message, Application.ProductName);
            }
        }

        /// <summary>
        /// Recursive method that makes all the things the upper one can't do because of it's non-reentrance.
        /// </summary>
        private void ExportSelNode(DirectoryInfo di, TreeNode tn)
        {
            foreach (TreeNode tnSub in tn.Nodes)
            {
                if (tnSub is NoteNode)
                {
                    //create rtf-file
                    string fileName = RemoveInvalidFileNameChars(tnSub.Text);
                    string filePath = Path.Combine(di.FullName, fileName);

                    //Check if file already exists and adds a number
                    int c = 1;
                    while (File.Exists(filePath + ".rtf"))
                    {
                        string newFilePath = string.Format("{0}({1})", filePath, c);
                        if (!File.Exists(newFilePath + ".rtf"))
                        {
                            filePath = newFilePath;
                        }
                        c++;
                    }

                    File.WriteAllText(filePath + ".rtf", (tnSub as NoteNode).RtfText);
                }
                else if (tnSub is FolderNode)
                {
                    //create sub-DirectoryInfo
                    string folderName = RemoveInvalidFileNameChars(tnSub.Text);
                    string newPath = Path.Combine(di.FullName, folderName);

                    //Check if file already exists and adds a number
                    int c = 1;
                    while (Directory.Exists(newPath))
                    {
                        string newFolderPath = string.Format("{0}({1})", newPath, c);
                        if (!Directory.Exists(newFolderPath))
                        {
                            newPath = newFolderPath;
                        }
                        c++;
                    }
                    DirectoryInfo dic = new DirectoryInfo(newPath);
                    dic.Create();

                    ExportSelNode(dic, tnSub);//recursive call for sub-directory-tree
                }
            }
        }

        public void ImportFolderFromDirTree(string folderPath)
        {
            DirectoryInfo di = new DirectoryInfo(folderPath);

            FolderNode tnTop = new FolderNode(di.Name);
            ImportFolder(tnTop, di);
            
            if(tnTop != null)
            {
                if (Nodes.Count == 0)
                {
                    Nodes.Add(tnTop);
                }
                else if (SelectedNode == null)
                {
                    Nodes[0].Nodes.Insert(0, tnTop);
                }
                else if (SelectedNode is FolderNode)
                {
                    SelectedNode.Nodes.Insert(0, tnTop);
                }
                else
                {
                    SelectedNode.Parent.Nodes.Insert(0, tnTop);
                }

                FoldersCount++;
                int inNodeFolders = 0;
                int inNodeNotes = 0;
                CountFoldersAndNotesInFolder(tnTop, ref inNodeFolders, ref inNodeNotes);
                FoldersCount += inNodeFolders;
                NotesCount += inNodeNotes;

                Modified = true;
            }
        }

        private void ImportFolder(TreeNode tn, DirectoryInfo di)
        {
            //It has to be a real recursion
            foreach (var diSub in di.GetDirectories())
            {
                TreeNode tnSub = new FolderNode(diSub.Name);
                tn.Nodes.Add(tnSub);
                ImportFolder(tnSub, diSub);
            }

            foreach (FileInfo fi in di.GetFiles())
            {
                //There's no better way of RTF- and "unformatted text"-XML-container-support
                if (fi.Extension == ".rtf" || fi.Extension == ".txt")
                {
                    NoteNode tnFile = new NoteNode("");
                    tnFile.Text = Path.GetFileNameWithoutExtension(fi.Name);
                    try
                    {
                    //Read all RTF- and text-notes as RTF-strings 
                        tnFile.RtfText = File.ReadAllText(fi.FullName, Encoding.Default);
                        if (fi.Extension == ".txt")  //Mono reads plain text as RTF without an error, so store it as RTF
                        {
                            tempRtb.Font = RtbBox.Font;
                            tempRtb.Text = tnFile.RtfText;
                            tnFile.RtfText = tempRtb.Rtf;
                            tempRtb.Clear();
                        }
                    }
                    catch (UnauthorizedAccessException ex1)
                    {
                        MessageBox.Show(
                            "Die Datei " + fi.Name + " konnte nicht gelesen werden.\r\nFehler:\r\n" + ex1.Message,
                            Application.ProductName);  // couldn't read File
                    }
                    catch (Exception ex2)
                    {
                        MessageBox.Show("Die Datei " + fi.Name + " konnte nicht gelesen werden.\r\nFehler:\r\n" + ex2.Message,
                            Application.ProductName); //"couldn't read File"
                    }
                    tn.Nodes.Add(tnFile);
                }
            }
        }

        public void ExportNotesFromSelFolderAsReport(string saveFileName)
        {
            RichTextBox rtbReport = new RichTextBox();
            rtbReport.Font = RtbBox.Font;

            rtbReport.SelectionAlignment = HorizontalAlignment.Center;
            rtbReport.SelectedText = SelectedNode.Text.ToUpper() + Environment.NewLine;
            rtbReport.SelectionAlignment = HorizontalAlignment.Left;
            rtbReport.SelectedText = Environment.NewLine;

            foreach (TreeNode tn in SelectedNode.Nodes)
            {
                if (tn is NoteNode)
                {
                    rtbReport.SelectedText = tn.Text + Environment.NewLine + new string('*', 20);
                    rtbReport.SelectedText = Environment.NewLine;
                    try
                    {
                        rtbReport.SelectedRtf = (tn as NoteNode).RtfText;
                    }
                    catch
                    {
                        rtbReport.SelectedText = (tn as NoteNode).RtfText;
                    }
                    rtbReport.SelectedText = Environment.NewLine;
                }
            }

            try
            {
                rtbReport.SaveFile(saveFileName, RichTextBoxStreamType.RichText);
            }
            catch (UnauthorizedAccessException e1)
            {
                MessageBox.Show(
                    "Der Bericht konnte unter diesem Namen nicht gespeichert werden." +
                    "\r\nFehler:\r\n" + e1.Message, Application.ProductName);
            }
            catch (Exception e2)
            {
                MessageBox.Show(
                    "Der Bericht konnte unter diesem Namen nicht gespeichert werden." +
                    "\r\nFehler:\r\n" + e2.Message, Application.ProductName);
            }
            rtbReport.Dispose();
        }

        #endregion


        /// <summary>
        /// Ensures that only valid filenames will be used to export notes and save items.
        /// Though the filename will be changed or cut if it contains invalid characters.
        /// </summary>
        public string RemoveInvalidFileNameChars(string inputStr)
        {
            foreach (var c1 in inputStr)
            {
                foreach (var c2 in Path.GetInvalidFileNameChars())
                {
                    if (c1.CompareTo(c2) == 0)
                    {
                        inputStr = inputStr.Replace(c1, '_');
                    }
                }
            }
            return inputStr;
        }

        #region Saving& Loading as XML

        /// <summary>
        /// Saves All or parts of the nodes into an xml- ("XmlContainer"-) document.
        /// </summary>
        /// <param name="fileName">The name of the file created by this method.
        ///  The file is always created if it doesn't exist else it will overwritten.</param>
        /// <param name="initialNode">the maximum xml-stack-frame.</param>
        /// <param name="isFullSaving">If false "modified" cannot be set false since there are unsaved nodes other the saved ones.
        /// So don't forget to save the whole notebook after additional content has been saved.</param>
        /// <returns>false if the file could not be written</returns>
        public bool SaveToXml(string fileName, TreeNode initialNode, bool isFullSaving)
        {
            bool writeSuccess = true;

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.CheckCharacters = false;
            settings.Indent = true;

            try
            {

                using (XmlWriter xmlWriter = XmlWriter.Create(fileName, settings))
                {
                    xmlWriter.WriteStartDocument(true);
                    xmlWriter.WriteComment(string.Format(
                        "Dieses Dokument wurde von {0} v. {1} automatisch erstellt. " +
                        "Bitte nicht manuell bearbeiten! Zuletzt gespeichert am {2} ",
                        Application.ProductName, Application.ProductVersion, DateTime.Now));

                    xmlWriter.WriteRaw(dtdDescription);

                    // root
                    xmlWriter.WriteStartElement(rootNodeName);
                    xmlWriter.WriteAttributeString(nameAttributeName, initialNode.Text);

                    SaveNodes(initialNode.Nodes, xmlWriter);

                    xmlWriter.WriteEndElement();
                }
                if(isFullSaving)
                {
                   Modified = false;
                }
            }
            catch (UnauthorizedAccessException e1)
            {
                MessageBox.Show(
                    "Die Daten konnten nicht gespeichert werden. Der Speichervorgang wurde abgebrochen. " +
                    "Versuchen Sie zunächst, sie unter einem anderen Namen oder auf einem anderen Laufwerk zu speichern." +
                    "\r\nFehler: " + e1.Message,
                    Application.ProductName);
                writeSuccess = false;
            }
            catch (IOException ex)
            {
                MessageBox.Show(
                    "Die Daten konnten nicht gespeichert werden. Der Speichervorgang wurde abgebrochen. " +
                    "Versuchen Sie zunächst, sie unter einem anderen Namen oder auf einem anderen Laufwerk zu speichern." +
                    "\r\nFehler: " + ex.Message,
                    Application.ProductName);
                writeSuccess = false;
            }
            return writeSuccess;
        }

        /// <summary>
        /// recursive method for writing all nodes and their children into the xml-document.
        /// </summary>
        private void SaveNodes(TreeNodeCollection nodes, XmlWriter xmlWriter)
        {
            foreach (TreeNode tn in nodes)
            {
                if (tn is FolderNode)
                {
                    // folder
                    xmlWriter.WriteStartElement(folderNodeName);
                    xmlWriter.WriteAttributeString(nameAttributeName, tn.Text);

                    // nodes nested in folder
                    if (tn.Nodes.Count > 0)
                    {
                        SaveNodes(tn.Nodes, xmlWriter);
                    }

                    xmlWriter.WriteEndElement();
                }
                else if (tn is NoteNode)
                {
                    xmlWriter.WriteStartElement(noteNodeName);
                    xmlWriter.WriteAttributeString(nameAttributeName, tn.Text);
                    xmlWriter.WriteAttributeString(textAttributeName,
                        (tn as NoteNode).RtfText);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        public bool IsWellFormedXml(string fileName, out string isWellFormedResultString)
        {
            bool success = true;
            string isWellFormedString = "Die XML-Datei ist in Ordnung!";  // xml-file is okay

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            settings.CheckCharacters = false;
            settings.ProhibitDtd = false;
            settings.XmlResolver = null;

            using (XmlReader xmlReader = XmlReader.Create(fileName, settings))
            {
                try
                {
                    while (xmlReader.Read()) { }
                }
                catch (XmlException ex)
                {
                    isWellFormedString = "Die XML-Datei ist fehlerhaft.\r\nFehler:\r\n" + ex.Message;  // xml-file corrupt
                    success = false;
                }
            }

            isWellFormedResultString = isWellFormedString;
            return success;
        }

        public LoadResult LoadFromXml(string fileName, ref TreeNode initialNode, ref string message)
        {
            validationResultStringBuilder.Remove(0, validationResultStringBuilder.Length);
            LoadResult success = LoadResult.Empty;

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            settings.CheckCharacters = false;
            settings.ProhibitDtd = false;
            settings.XmlResolver = null;
            settings.ValidationType = ValidationType.DTD;
            settings.ValidationEventHandler += new ValidationEventHandler(settings_ValidationEventHandler);

            using (XmlReader xmlReader = XmlReader.Create(fileName, settings))
            {
                try
                {
                    /* We want to know if our saved file is correct.
                     * Make a read-operation in hope that the completion of this loop without an exception
                     * means that the XML file has been opened
                     * without any errors (is well-formed) AND valid.
                     */

                    TreeNode lastNode = null;

                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element)
                        {
                            if (xmlReader.Name == rootNodeName || xmlReader.Name == folderNodeName)
                            {
                                bool hasNoChildren = xmlReader.IsEmptyElement;
                                xmlReader.MoveToAttribute(nameAttributeName);
                                FolderNode tnFolder = new FolderNode(xmlReader.Value);

                                if (lastNode == null)
                                {
                                    initialNode = tnFolder;
                                }
                                else
                                {
                                    lastNode.Nodes.Add(tnFolder);
                                }

                                //Indirektes Fortschreiten in der Rekursion, bzw. schnelles Beenden der Schleife durch Setzen der letzten Node
                                if (!hasNoChildren)
                                {
                                    lastNode = tnFolder;
                                }
                            }
                            else if (xmlReader.Name == noteNodeName)
                            {
                                xmlReader.MoveToAttribute(nameAttributeName);
                                NoteNode tnFile = new NoteNode(xmlReader.Value);
                                xmlReader.MoveToAttribute(textAttributeName);
                                tnFile.RtfText = xmlReader.Value;
                                if (lastNode != null)
                                {
                                    lastNode.Nodes.Add(tnFile);
                                }
                            }
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement)
                        {
                            if (xmlReader.Name == folderNodeName || xmlReader.Name == "note")
                            {
                                lastNode = lastNode.Parent;
                            }
                        }
                    }
                }
                catch (XmlException ex)
                {
                    message =
                        "Die angeforderte Datei ist fehlerhaft. " +
                        "Sie kann nicht auf Gültigkeit geprüft werden." +
                        "\r\nFehler:\r\n" + ex.Message;
                    success = LoadResult.NotWellFormed;
                    return success;
                }

                if (initialNode == null)
                {
                    message =
                        "Es konnten keine Daten gelesen werden. Wahrscheinlich wurde " +
                        "die angeforderte Datei nicht mit diesem Programm erstellt.";
                    success = LoadResult.Empty;
                    return success;
                }

                if (ValidationResultString != "")
                {
                    message =
                        "Möglicherweise konnten nicht alle Daten vollständig gelesen werden.\r\n" +
                        "Wahrscheinlich wurde die angeforderte Datei mit einem anderen Programm verändert.\r\n";
                    success = LoadResult.NotValid;
                }
                else
                {
                    success = LoadResult.OK;
                }
            }
            return success;
        }

        public void SetCountAndModifiedPropsAfterLoadSuccess()
        {
            //Zähler setzen
            Modified = false;

            int inNodeFolders = 0;
            int inNodeNotes = 0;
            CountFoldersAndNotesInFolder(Nodes[0] as FolderNode, ref inNodeFolders, ref inNodeNotes);
            FoldersCount = 1 + inNodeFolders;
            NotesCount = inNodeNotes;
        }

        public void SetCountAndModifiedPropsAfterLoadAppendSuccess(TreeNode appendedNode)
        {
            //Zähler setzen
            Modified = true;

            int inNodeFolders = FoldersCount;
            int inNodeNotes = NotesCount;
            CountFoldersAndNotesInFolder(appendedNode as FolderNode, ref inNodeFolders, ref inNodeNotes);
            FoldersCount = 1 + inNodeFolders;
            NotesCount = inNodeNotes;
        }

        public string ValidationResultString
        {
            get
            {
                return validationResultStringBuilder.ToString();
            }
        }

        void settings_ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            string displayType = "";
            if (e.Severity == XmlSeverityType.Error)
            {
                displayType = "FEHLER";
            }
            else
            {
                displayType = "WARNUNG";
            }

            validationResultStringBuilder.AppendLine(
                    "- " +
                    displayType +
                    ": Zeile " + e.Exception.LineNumber + ", Position " + e.Exception.LinePosition +
                    ": " + e.Exception.Message);
        }

        #endregion

        #region other Types

        [Serializable()]
        class FolderNode : TreeNode
        {
            public FolderNode()
            {
                SelectedImageIndex = 0;
                ImageIndex = 0;
                Tag = NodeType.folder;
                Text = "Neuer Ordner";
            }
            public FolderNode(string nodeText)
                : this()
            {
                Text = nodeText;
            }
        }

        [Serializable()]
        class NoteNode : TreeNode, ICloneable
        {
            public string RtfText { get; set; }
            public NoteNode()
                : base()
            {
                SelectedImageIndex = 1;
                ImageIndex = 1;
                Tag = NodeType.note;
                Text = "Neue Notiz";
                RtfText = "";
            }
            public NoteNode(string nodeText)
                : this()
            {
                Text = nodeText;
            }
            public override object Clone()
            {
                NoteNode tn = (NoteNode)base.Clone();
                tn.RtfText = RtfText;
                return tn;
            }
        }

        #endregion

        #region Enums

        /// <summary>
        /// Some enums we use inside the UserControl and make only accessable to it's user.
        /// </summary>
        public enum NodeType { folder, note }

        /// <summary>
        /// This does not affect the internal structure of a MyTreeBox.
        /// It only defines how the obtained Nodes will be displayed.
        /// </summary>
        public enum SortMode { FoldersNodes, NodesFolders }

        public enum CopyType { copy, cut }

        public enum LoadType { rtf, txt }

        public enum SaveType { rtf, txt }

        public enum SearchMode { treeandtext, treeonly }
        
        #endregion
    }
}
