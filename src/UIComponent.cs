/*
 * Provides an owner-drawn combo box that can show an icon from an ImageList beside each entry's
 * text; ComboBoxExItem carries each entry's text and image index. OnDrawItem reads the item at the
 * drawn index, draws the image at the left edge and shifts the text right by the image width. If
 * anything in that path throws, it falls back to drawing plain text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MelvoMex
{
	public class UIComponent
	{
		public class ComboBoxEx : ComboBox
		{
			#region members	variable
			private System.Windows.Forms.ImageList imageList;
			#endregion
			#region properties
			public System.Windows.Forms.ImageList ImageList
			{
				get
				{
					return imageList;
				}
				set
				{
					imageList = value;
				}
			}
			#endregion
			#region constructors
			/// <summary>
			/// OwnerDrawFixed makes Windows Forms call OnDrawItem for every entry at a single item
			/// height; without it the images are never drawn.
			/// </summary>
			public ComboBoxEx() : base()
			{
				// Enable owner drawing
				DrawMode = DrawMode.OwnerDrawFixed;
			}
			#endregion
			
			#region public methods
			protected override void OnDrawItem(DrawItemEventArgs ea)
			{
				ea.DrawBackground();
				ea.DrawFocusRectangle();
      
				UIComponent.ComboBoxExItem item ;
				// With no ImageList the size stays empty and the offset is zero. For example,
				// 16x16 images put the text at bounds.Left + 16.
				Size size = imageList != null ? imageList.ImageSize : Size.Empty;
				Rectangle bounds = ea.Bounds;
				SolidBrush brush = new SolidBrush(ea.ForeColor);

				try
				{
					item = (UIComponent.ComboBoxExItem)Items[ea.Index];
					
					if (item.ImageIndex != -1)
					{
						imageList.Draw(ea.Graphics, bounds.Left, bounds.Top, item.ImageIndex);
						ea.Graphics.DrawString(item.Text, ea.Font, 
											   brush, 
											   bounds.Left + size.Width, 
											   bounds.Top);
					}
					else
					{
						ea.Graphics.DrawString(item.Text, 
												 ea.Font, 
												 brush, 
												 bounds.Left,
												 bounds.Top);
					}
				}
				catch
				{
					// The catch is reached when an item is not a ComboBoxExItem or the image draw
					// fails. Index -1 (no current item) makes Items[ea.Index] throw, so that case
					// is routed here and draws the box's own Text instead.
					if (ea.Index != -1)
					{
						ea.Graphics.DrawString(Items[ea.Index].ToString(), 
												 ea.Font,   
												 brush, 
												 bounds.Left,
												 bounds.Top);
					}
					else
					{
						ea.Graphics.DrawString(this.Text, 
												 ea.Font,   
												 brush, 
												 bounds.Left,
												 bounds.Top);
					}
				}
				brush.Dispose();
				base.OnDrawItem (ea);
			}
			#endregion
		}

		public class ComboBoxExItem
		{
			#region member variable
			private string		_text;
			private int			_imageIndex;
			#endregion
			#region properties
			public string Text
			{
				get
				{
					return _text;
				}
				set
				{
					_text = value;
				}
			}

			public int ImageIndex
			{
				get
				{
					return _imageIndex;
				}
				set
				{
					_imageIndex = value;
				}
			}
			#endregion
			#region constructors
			/// <summary>
			/// ImageIndex -1 means no image; the parameterless and text-only constructors both
			/// chain down to it.
			/// </summary>
			public ComboBoxExItem() : this("")
			{
			}
			public ComboBoxExItem(string text) : this(text, -1)
			{
			}
			public ComboBoxExItem(string text, int imageIndex)
			{
				_text = text;
				_imageIndex = imageIndex;
			}
			#endregion
			#region public methods
			public override string ToString()
			{
				return _text;
			}
			#endregion
		}

		public UIComponent()
		{
		}
	}
}
