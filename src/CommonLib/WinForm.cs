// CommonLib.WinForm, Tree and Resources: placing the drop-down menus of the print buttons and
// the main window, finding tree nodes, and the images embedded in the program.
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace CommonLib
{
    public static class WinForm
    {
        /// <summary>
        /// Background colour of the main window.
        /// </summary>
        public static Color MainColor = Color.White;

        //---------------------------------------------------------
        /// <summary>
        /// Opens _Menu at the click point (_X, _Y) moved by (_OffsetX, _OffsetY), all in the
        /// client coordinates of _Parent; a negative menu height as _OffsetY opens it above the
        /// click.
        /// </summary>
        public static void ShowMenu(int _OffsetX, int _OffsetY, Control _Parent, ContextMenuStrip _Menu, MouseEventArgs e, int _X, int _Y)
        //---------------------------------------------------------
        {
            _Menu.Show(_Parent, new Point(_OffsetX + _X, _OffsetY + _Y));
        }

        //---------------------------------------------------------
        /// <summary>
        /// Height the menu takes once open, known before it is first shown.
        /// </summary>
        public static int MenuHeight(ContextMenuStrip _Menu)
        //---------------------------------------------------------
        {
            return _Menu.GetPreferredSize(Size.Empty).Height;
        }

        //---------------------------------------------------------
        /// <summary>
        /// Moves an open menu so that its bottom edge sits on the line _Y of the form.
        /// </summary>
        public static void MenuTopButtonPosition(Form _Form, ContextMenuStrip _Menu, MouseEventArgs e, int _Y)
        //---------------------------------------------------------
        {
            _Menu.Top = _Form.PointToScreen(new Point(0, _Y)).Y - _Menu.Height;
        }

        //---------------------------------------------------------
        /// <summary>
        /// Restores the saved size of the main window, centred and kept within the screen's
        /// working area, or maximises it.
        /// </summary>
        public static void MainFormPosition(Form _Form, bool _Maximized, int _Width, int _Height)
        //---------------------------------------------------------
        {
            Rectangle Area = Screen.FromControl(_Form).WorkingArea;
            int Width = _Width <= 0 || _Width > Area.Width ? Area.Width : _Width;
            int Height = _Height <= 0 || _Height > Area.Height ? Area.Height : _Height;

            _Form.WindowState = FormWindowState.Normal;
            _Form.StartPosition = FormStartPosition.Manual;
            _Form.Bounds = new Rectangle(Area.Left + (Area.Width - Width) / 2, Area.Top + (Area.Height - Height) / 2, Width, Height);
            if (_Maximized) _Form.WindowState = FormWindowState.Maximized;
        }
    }

    public static class Tree
    {
        //---------------------------------------------------------
        /// <summary>
        /// The node whose Name is _Name, in the top level or, with _SearchAllChildren, at any
        /// depth; null when there is none.
        /// </summary>
        public static TreeNode FindNodeFromName(TreeView _TreeView, string _Name, bool _SearchAllChildren)
        //---------------------------------------------------------
        {
            TreeNode[] Found = _TreeView.Nodes.Find(_Name, _SearchAllChildren);
            return Found.Length > 0 ? Found[0] : null;
        }

        //---------------------------------------------------------
        /// <summary>
        /// The first node whose Tag is _Tag, in the top level or, with _SearchAllChildren, at
        /// any depth (parents before their children); null when there is none.
        /// </summary>
        public static TreeNode FindNodeFromTag(TreeView _TreeView, string _Tag, bool _SearchAllChildren)
        //---------------------------------------------------------
        {
            return FindNodeFromTag(_TreeView.Nodes, _Tag, _SearchAllChildren);
        }

        //---------------------------------------------------------
        static TreeNode FindNodeFromTag(TreeNodeCollection _Nodes, string _Tag, bool _SearchAllChildren)
        //---------------------------------------------------------
        {
            foreach (TreeNode Node in _Nodes)
            {
                if (Node.Tag != null && Node.Tag.ToString() == _Tag) return Node;
                if (_SearchAllChildren)
                {
                    TreeNode Found = FindNodeFromTag(Node.Nodes, _Tag, true);
                    if (Found != null) return Found;
                }
            }
            return null;
        }
    }

    public static class Resources
    {
        //---------------------------------------------------------
        /// <summary>
        /// An image embedded in the program, named by its path in the project with dots
        /// ("Resources.Images.lock_16_1.png"); a blank 16x16 image when it is not embedded.
        /// </summary>
        public static Image GetImageResource(string _Name)
        //---------------------------------------------------------
        {
            Assembly Assembly = typeof(Resources).Assembly;
            foreach (string ResourceName in Assembly.GetManifestResourceNames())
            {
                if (ResourceName == _Name || ResourceName.EndsWith("." + _Name, StringComparison.OrdinalIgnoreCase))
                {
                    using (Stream Stream = Assembly.GetManifestResourceStream(ResourceName))
                    {
                        // A copy, so the image does not depend on the stream staying open
                        return new Bitmap(Image.FromStream(Stream));
                    }
                }
            }
            return new Bitmap(16, 16);
        }
    }
}
