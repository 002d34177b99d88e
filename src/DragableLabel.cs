using System;
using System.Drawing;
using System.Windows.Forms;

namespace SpeechTimer
{
	/// <summary>
	/// The timer label. While it is dragable, dragging it with the left button moves the window
	/// that holds it.
	/// </summary>
	public class DragableLabel : System.Windows.Forms.Label
	{
		private bool _dragable;
		private bool _mouseDown;
		private Point _mouseDownPos;

		public void setDragable(bool dragable)
		{
			_dragable = dragable;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Form form = FindForm();
			if (_dragable && e.Button == MouseButtons.Left && form != null)
			{
				_mouseDown = true;
				_mouseDownPos = new Point(Cursor.Position.X - form.Location.X, Cursor.Position.Y - form.Location.Y);
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			Form form = FindForm();
			if (_dragable && _mouseDown && form != null)
			{
				form.Location = new Point(Cursor.Position.X - _mouseDownPos.X, Cursor.Position.Y - _mouseDownPos.Y);
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			_mouseDown = false;
		}
	}
}
