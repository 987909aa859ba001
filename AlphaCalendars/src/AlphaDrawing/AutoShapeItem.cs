/*
 * A PictureBox-based shape that stretches its image to fit, draws its caption at (2,2) and, while
 * selected, draws eight small black handles. A left-button press selects the shape and stores the
 * grab point, moves drag it, and release clears the grab point, so these three handlers share the
 * offset fields in that order. AutoShapeItems is an ArrayList-backed list whose Add and Remove
 * raise events with the item as sender. The two converters give designers a one-line text summary,
 * read the caption back from such text, and emit constructor code that rebuilds an item from its
 * caption. The two collection editors only ever create AutoShapeItem entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Reflection;

namespace AlphaDrawing
{
    [ToolboxBitmap(typeof(Label))]
    [DesignTimeVisible(false)]
    [TypeConverter(typeof(ComplexItemConverter))]
    public class AutoShapeItem : PictureBox, ISupportUniqueName 
    {
        /// <summary>
        /// Set on a left press and never cleared by mouse-up, so the handles stay drawn until code
        /// sets Selected to false.
        /// </summary>
        private bool selected;

        /// <summary>
        /// Grab point in the shape's own client coordinates; zero in both fields means no drag is
        /// in progress.
        /// </summary>
        private int mouseDownX; 
        private int mouseDownY; 

        private bool lockPosition;
        
        private Font textFont = new Font("Arial", 8);
        private Color foreColor = Color.Black;

        private string autoText = "";
        private string iD = ""; 

        /// <summary>
        /// Images are scaled to the control bounds rather than drawn at natural size.
        /// </summary>
        public AutoShapeItem()
            : base()
        {
            SizeMode = PictureBoxSizeMode.StretchImage;
        }
		
        public AutoShapeItem(string autoShapeText)
            : base()
        {
            SizeMode = PictureBoxSizeMode.StretchImage;
            this.autoText = autoShapeText; 
        }

		public bool Selected 
		{
			set
			{
				selected = value;
			}
			get
			{
				return selected;
			}
		}
        
        public bool LockPosition 
        {
            set 
            {
                lockPosition = value; 
            }
            get
            {
                return lockPosition; 
            }
        }

        [DefaultValue(typeof(string), "")]
        [Category("Design")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string AutoShapeText
        {
            set
            {
                autoText = value; 
                // Repaints immediately so the new caption shows without waiting for another
                // invalidation.
                Refresh(); 
            }
            get
            {
                return autoText; 
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(typeof(string), "")]
        [Category("Design")]
        public string ID 
        {
            set 
            {
                iD = value; 
            }
            get 
            {
                return iD; 
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        [DefaultValue(typeof(string), "")]
        public Color ForeColor 
        {
            set
            {
                foreColor = value; 
            }
            get
            {
                return foreColor; 
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(typeof(string), "")]
        [Category("Appearance")]
        public Font TextFont
        {
            set
            {
                textFont = value; 
            }
            get
            {
                return textFont; 
            }
        }

		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
		{
			base.OnMouseDown (e);

			// Only the left button selects and arms a drag; other buttons only reach the base
			// handler.
			if (e.Button == MouseButtons.Left)
			{
				selected = true; 

				mouseDownX = e.X; 
				mouseDownY = e.Y; 
                
                // A locked shape is still selected and keeps the default cursor, signalling that
                // it cannot be dragged.
                if( lockPosition == false ) this.Cursor = Cursors.SizeAll; 

				Refresh();
			}
		}

		protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
		{
			base.OnMouseMove (e);
			 
			// Because the zero pair doubles as the "not dragging" mark, a press exactly on column
			// 0 or row 0 never starts a move.
			if (e.Button == MouseButtons.Left && selected == true && mouseDownX != 0 && mouseDownY != 0 && lockPosition == false)  
			{
				// The control moves by the pointer's offset from the grab point. At (100,50),
				// grabbed at (10,10), a move to (15,12) puts it at (105,52). The pointer is then
				// back at (10,10) relative to the moved control, so each later step also measures
				// from the grab point.
				this.Location = new Point(this.Location.X + (e.X - mouseDownX), this.Location.Y + (e.Y - mouseDownY));
				Refresh();
			}  
		}

		protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
		{			 
			base.OnMouseUp (e);
            this.Cursor = Cursors.Default; 

			// Zeroing both offsets ends the drag, so later moves with the button held do nothing
			// until the next press.
			mouseDownX = 0; 
			mouseDownY = 0; 

			Refresh();
		}

		protected override void OnMouseEnter(EventArgs e) 
		{
			base.OnMouseEnter (e);
            // Entering always shows the default cursor; the size-all cursor appears only after a
            // press on an unlocked shape.
            this.Cursor = Cursors.Default; 
		}

		protected override void OnMouseLeave(EventArgs e)
		{			 
			base.OnMouseLeave (e);

			// Hands the cursor back to the container when there is one, so the shape's own cursor
			// does not persist past its edge.
			if (Parent != null)
				this.Cursor = Parent.Cursor; 
			else
				this.Cursor = Cursors.Default;
		}

        /// <summary>
        /// Copies the image reference, tag, caption, border style and size only. Location, font,
        /// colour, ID, lock and selection keep the new instance's defaults.
        /// </summary>
        public AutoShapeItem Clone()
        {
            AutoShapeItem newImg = new AutoShapeItem();
            newImg.Image = this.Image;
            newImg.Tag = this.Tag;
            newImg.AutoShapeText = this.AutoShapeText; 
            newImg.BorderStyle = this.BorderStyle;
            newImg.Size = this.Size;

            return newImg;
        }

        /// <summary>
        /// Tests against Location, so the point must be in the parent's client coordinates, not the
        /// shape's own.
        /// </summary>
        public bool Contains(Point point)
        {
            Rectangle newRect = new Rectangle(this.Location.X, this.Location.Y, this.Width, this.Height);
            
            return newRect.Contains(point);
        }

		/// <summary>
		/// Lets outside code draw the shape onto any supplied Graphics through the same routine
		/// used for normal painting.
		/// </summary>
		public void PaintNow(PaintEventArgs e)
		{
			OnPaint (e);
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
 			base.OnPaint (e); 

			e.Graphics.DrawString(this.AutoShapeText, this.TextFont, new SolidBrush(this.ForeColor), 2.0f, 2.0f); 

			if (selected == true)
			{
				// Handle positions come from half the size. For 40x20, centerW is 20, so the
				// top-middle square spans x 18 to 21, and the right-hand squares start at x 36.
				int centerW = Width / 2; 
				int centerH = Height / 2; 

				SolidBrush fill = new SolidBrush(Color.Black); 

				// Each of the eight 4x4 squares sits inside the bounds: three along the top, one
				// at the middle of each side, and three along the bottom.
				e.Graphics.FillRectangle(fill, new Rectangle(0, 0, 4, 4));									// ТЛ
				e.Graphics.FillRectangle(fill, new Rectangle(centerW - 2, 0, 4, 4));					// Т
				e.Graphics.FillRectangle(fill, new Rectangle(Width - 4, 0, 4, 4));					// ТП

				e.Graphics.FillRectangle(fill, new Rectangle(0, centerH - 2, 4, 4));					// Л
				e.Graphics.FillRectangle(fill, new Rectangle(Width - 4, centerH - 2, 4, 4));			// П

				e.Graphics.FillRectangle(fill, new Rectangle(0, Height - 4, 4, 4));					// НЛ
				e.Graphics.FillRectangle(fill, new Rectangle(centerW - 2, Height - 4, 4, 4));			// Н
				e.Graphics.FillRectangle(fill, new Rectangle(Width - 4, Height - 4, 4, 4));			// НП

				fill.Dispose(); 
			}
		}

        #region ISupportUniqueName Members

        /// <summary>
        /// Always returns an empty string, so an editor that takes its initial caption from here
        /// gets an empty caption.
        /// </summary>
        public string GetUniqueName()
        {
            return ""; 
        }

        public string GetName(string name, int index)
        {
            return ""; 
        }

        #endregion
    } 

    public class AutoShapeItems : CollectionBase
    {
		#region Events
		public event EventHandler ItemAdded;

		public event EventHandler ItemRemoved;

        #endregion

        public AutoShapeItems()
        {
        }

		/// <summary>
		/// Raises ItemAdded with the added item as sender, unlike OnItemAdded, which passes the
		/// collection.
		/// </summary>
		public AutoShapeItem Add(AutoShapeItem autoShapeItem)
		{
			InnerList.Add(autoShapeItem);

			if (ItemAdded != null)
				ItemAdded(autoShapeItem, new EventArgs()); 
			return autoShapeItem; 
		}

		/// <summary>
		/// Appends the whole array in one step and raises no ItemAdded for any element.
		/// </summary>
		public void AddRange(AutoShapeItem[] autoShapeItem)
		{
			this.InnerList.AddRange(autoShapeItem); 
		}
		/// <summary>
		/// ItemRemoved is raised even when the item was not in the list, because ArrayList.Remove
		/// ignores missing entries.
		/// </summary>
		public void Remove(AutoShapeItem autoShapeItem)
		{
			InnerList.Remove(autoShapeItem);

			if (ItemRemoved != null)
				ItemRemoved(autoShapeItem, new EventArgs()); 
		}

		public bool Contains(AutoShapeItem autoShapeItem)
		{
			return InnerList.Contains(autoShapeItem);
		}

		public AutoShapeItem this[int i]
		{
			get { return ((AutoShapeItem)InnerList[i]); }
			// Replaces the entry in place without raising either event.
			set { InnerList[i] = value; }
		}

        /// <summary>
        /// Returns a new array snapshot; changing the array does not change the collection.
        /// </summary>
        public AutoShapeItem[] GetValues()
        {
            AutoShapeItem[] sItems = new AutoShapeItem[InnerList.Count]; 
            InnerList.CopyTo(0, sItems, 0, InnerList.Count);

            return sItems; 
        }

        protected void OnItemAdded(EventArgs e)
        {
            if (ItemAdded != null)   
                ItemAdded(this, e);
        }

        protected void OnItemRemoved(EventArgs e)
        {
            if (ItemRemoved != null)   // if there are subscribers to the event
                ItemRemoved(this, e);
        }
	}

	#region SimpleItemFullConverter 
	/// <summary>
	/// Converts between a shape and a short text summary, and to an InstanceDescriptor for designer
	/// code generation.
	/// </summary>
	internal class SimpleItemFullConverter: ExpandableObjectConverter 
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type t)
		{
			if (t == typeof(string)) 
			{
				return true; 
			}

			return base.CanConvertFrom (context, t);
		}
		
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destType )
		{
			if (destType == typeof(InstanceDescriptor) ||
				destType == typeof(string))  
			{
				return true; 
			}

			return base.CanConvertTo (context, destType);
		}
		
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo info, object value)
		{
			if (value is string) 
			{
				string s = (string)value; 

				try 
				{
					// Splits on both separators, so "AutoShapeText : Box; LocationX : 5" yields "
					// Box" at index 1, leading space included. Only the caption is restored; the
					// location part is ignored.
					string [] attrs = s.Split(';', ':');
					return new AutoShapeItem(Convert.ToString(attrs[1]));
				}
				catch 			
				{
					// Input with neither ';' nor ':' produces a single element, so the index
					// throws and an item with an empty caption is returned.
					return new AutoShapeItem();
				}
			}
			return base.ConvertFrom(context, info, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo info, object value, Type destType)
		{
			if (destType == typeof(String)) 
			{
				AutoShapeItem sItem = (AutoShapeItem)value;
				// Produces the caption followed by the X coordinate, which ConvertFrom reads back
				// only as far as the caption.
				return "AutoShapeText : " + sItem.AutoShapeText.ToString() + "; Loction : " + sItem.Location.X;
			}

			if (destType == typeof(InstanceDescriptor)) 
			{
				// The designer will serialize the item as a call to the one-string constructor, so
				// only the caption survives generated code.
				ConstructorInfo ci = typeof(AutoShapeItem).GetConstructor(new Type[]{typeof(String)});
				return new InstanceDescriptor(ci, new object[]{((AutoShapeItem)value).AutoShapeText});
			}

			return base.ConvertTo (context, info, value, destType);
		}
	}
	#endregion 

	#region ComplexItemConverter 
	// this converter is the one attached to the complex item 
	internal class ComplexItemConverter: ExpandableObjectConverter 
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type t)
		{
			if (t == typeof(string)) 
			{
				return true; 
			}

			return base.CanConvertFrom (context, t);
		}
		
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destType )
		{
			if (destType == typeof(InstanceDescriptor) ||
				destType == typeof(string))  
			{
				return true; 
			}

			return base.CanConvertTo (context, destType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo info, object value)
		{
			if (value is string) 
			{
				string s = (string)value; 

				try 
				{
					// Same parsing as SimpleItemFullConverter: element 1 of the split becomes the
					// caption.
					string [] attrs = s.Split(';', ':');
					return new AutoShapeItem(Convert.ToString(attrs[1]));
				}
				catch 			
				{
					// Any parse failure gives an item with an empty caption.
					return new AutoShapeItem("");
				}
			}
			return base.ConvertFrom(context, info, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo info, object value, Type destType)
		{
			if (destType == typeof(String)) 
			{
				AutoShapeItem autoShapeItem = (AutoShapeItem)value;
				return "AutoShapeText : " + autoShapeItem.AutoShapeText.ToString() + "; LocationX : " + autoShapeItem.Location.X.ToString();
			}

			if (destType == typeof(InstanceDescriptor)) 
			{
				ConstructorInfo ci = typeof(AutoShapeItem).GetConstructor(new Type[]{typeof(String)});
				return new InstanceDescriptor(ci, new object[]{((AutoShapeItem)value).AutoShapeText});
			}

			return base.ConvertTo (context, info, value, destType);
		}
	}
	#endregion  

	#region AutoShapeItem_CollectionEditor 
	internal class AutoShapeItem_CollectionEditor: CollectionEditor
	{
		private Type [] types;  

		public AutoShapeItem_CollectionEditor(Type type) : base(type) 
		{
			// Restricting the types list makes the editor's Add command create only AutoShapeItem
			// instances.
			this.types = new Type[]{typeof(AutoShapeItem)};
		}

		protected override Type[] CreateNewItemTypes() 
		{
			return this.types;
		}
	}
	#endregion 
	
	#region ComplexItem_CollectionEditor 
	public class ComplexItem_CollectionEditor : CollectionEditor
	{
		private Type [] types;
		private CollectionForm collectionForm;
		 
		public ComplexItem_CollectionEditor(Type type) : base(type) 
		{
			types = new Type[]{typeof(AutoShapeItem)};
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) 
		{
			return base.EditValue (context, provider, value);
		}

		protected override CollectionForm CreateCollectionForm() 
		{
			//get a reference to the Collection Form created by the base CollectionEditor
			collectionForm = base.CreateCollectionForm();
			return collectionForm;
		}
		 
		protected override object CreateInstance(Type ItemType) 
		{
			// The cast assumes every created type is AutoShapeItem, which holds because the list
			// of new-item types contains only that type.
			AutoShapeItem autoShapeItem = (AutoShapeItem)base.CreateInstance (ItemType);

            // With no owning instance the new item's caption is left as created; otherwise it
            // comes from the owner's GetUniqueName, or is the fixed text "AutoShapeItem" when the
            // owner lacks ISupportUniqueName.
            if (this.Context.Instance != null)
            {
                //assigning the item an initial name
                if( this.Context.Instance is ISupportUniqueName )
                    autoShapeItem.AutoShapeText = ((ISupportUniqueName)this.Context.Instance).GetUniqueName();
                else
                    autoShapeItem.AutoShapeText = "AutoShapeItem";
            }

			return autoShapeItem;
		}
	}
	#endregion 
}
