/*
 * Implements _DEPILayoutDesignEvents by keeping one public delegate field per event method and
 * passing each incoming call, with its arguments unchanged, to the matching field. The constructor
 * starts every delegate field at null, so every method does nothing until a caller assigns a
 * delegate. Assigning or clearing a field at any time turns forwarding on or off for that one
 * event only. The ref parameters are passed through by reference, so a value a handler writes
 * reaches whoever called this class.
 */
using System;
using System.Runtime.InteropServices;

namespace CALLERA
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DEPILayoutDesignEvents_SinkHelper : _DEPILayoutDesignEvents
	{
		/// <summary>
		/// Each method reads its delegate field anew on every call, so replacing a handler takes
		/// effect on the next event without recreating this object.
		/// </summary>
		public _DEPILayoutDesignEvents_SelectObjectEventHandler m_SelectObjectDelegate;

		public _DEPILayoutDesignEvents_ClearSelectionEventHandler m_ClearSelectionDelegate;

		public _DEPILayoutDesignEvents_LoadSaveProgressEventHandler m_LoadSaveProgressDelegate;

		public _DEPILayoutDesignEvents_ChangeDrawingToolEventHandler m_ChangeDrawingToolDelegate;

		public _DEPILayoutDesignEvents_CreateObjectEventHandler m_CreateObjectDelegate;

		public _DEPILayoutDesignEvents_LayoutMouseMoveEventHandler m_LayoutMouseMoveDelegate;

		public _DEPILayoutDesignEvents_LayoutKeyPressEventHandler m_LayoutKeyPressDelegate;

		public _DEPILayoutDesignEvents_ModifyObjectEventHandler m_ModifyObjectDelegate;

		public _DEPILayoutDesignEvents_ChangeFileNameEventHandler m_ChangeFileNameDelegate;

		public _DEPILayoutDesignEvents_ChangeOptionsEventHandler m_ChangeOptionsDelegate;

		public _DEPILayoutDesignEvents_ShowPropertyDialogEventHandler m_ShowPropertyDialogDelegate;

		public _DEPILayoutDesignEvents_DeleteSelectedObjectsEventHandler m_DeleteSelectedObjectsDelegate;

		public _DEPILayoutDesignEvents_DblClickEventHandler m_DblClickDelegate;

		public _DEPILayoutDesignEvents_MouseDownEventHandler m_MouseDownDelegate;

		public _DEPILayoutDesignEvents_MouseMoveEventHandler m_MouseMoveDelegate;

		/// <summary>
		/// Set to zero by the constructor; nothing in this class reads or changes it afterwards.
		/// </summary>
		public int m_dwCookie;

		internal _DEPILayoutDesignEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_SelectObjectDelegate = null;
			this.m_ClearSelectionDelegate = null;
			this.m_LoadSaveProgressDelegate = null;
			this.m_ChangeDrawingToolDelegate = null;
			this.m_CreateObjectDelegate = null;
			this.m_LayoutMouseMoveDelegate = null;
			this.m_LayoutKeyPressDelegate = null;
			this.m_ModifyObjectDelegate = null;
			this.m_ChangeFileNameDelegate = null;
			this.m_ChangeOptionsDelegate = null;
			this.m_ShowPropertyDialogDelegate = null;
			this.m_DeleteSelectedObjectsDelegate = null;
			this.m_DblClickDelegate = null;
			this.m_MouseDownDelegate = null;
			this.m_MouseMoveDelegate = null;
		}

		public void SelectObject(object SelObjectIn, bool HoldSelects)
		{
			if (this.m_SelectObjectDelegate != null)
			{
				this.m_SelectObjectDelegate(SelObjectIn, HoldSelects);
			}
		}

		public void ClearSelection()
		{
			if (this.m_ClearSelectionDelegate != null)
			{
				this.m_ClearSelectionDelegate();
			}
		}

		public void LoadSaveProgress(int Progress, bool done)
		{
			if (this.m_LoadSaveProgressDelegate != null)
			{
				this.m_LoadSaveProgressDelegate(Progress, done);
			}
		}

		public void ChangeDrawingTool(int NewDrawingTool)
		{
			if (this.m_ChangeDrawingToolDelegate != null)
			{
				this.m_ChangeDrawingToolDelegate(NewDrawingTool);
			}
		}

		public void CreateObject(object ObjectIn, bool WasMove)
		{
			if (this.m_CreateObjectDelegate != null)
			{
				this.m_CreateObjectDelegate(ObjectIn, WasMove);
			}
		}

		/// <summary>
		/// All eight numbers reach the handler in the same order; this class does no conversion
		/// between the x/y, DisplayX/DisplayY and GridX/GridY pairs.
		/// </summary>
		public void LayoutMouseMove(short Button, short Shift, int x, int y, int DisplayX, int DisplayY, int GridX, int GridY)
		{
			if (this.m_LayoutMouseMoveDelegate != null)
			{
				this.m_LayoutMouseMoveDelegate(Button, Shift, x, y, DisplayX, DisplayY, GridX, GridY);
			}
		}

		/// <summary>
		/// Handled is passed by ref, so the handler can set it for the caller. With no handler
		/// assigned, it keeps whatever value the caller passed in.
		/// </summary>
		public void LayoutKeyPress(short KeyCode, short Shift, ref bool Handled)
		{
			if (this.m_LayoutKeyPressDelegate != null)
			{
				this.m_LayoutKeyPressDelegate(KeyCode, Shift, ref Handled);
			}
		}

		public void ModifyObject(object ModObjectIn)
		{
			if (this.m_ModifyObjectDelegate != null)
			{
				this.m_ModifyObjectDelegate(ModObjectIn);
			}
		}

		public void ChangeFileName(string NewFileName)
		{
			if (this.m_ChangeFileNameDelegate != null)
			{
				this.m_ChangeFileNameDelegate(NewFileName);
			}
		}

		public void ChangeOptions()
		{
			if (this.m_ChangeOptionsDelegate != null)
			{
				this.m_ChangeOptionsDelegate();
			}
		}

		/// <summary>
		/// ReturnVal is the only result the caller gets back. It changes only if a handler is
		/// assigned and writes to it, and otherwise it is left as the caller set it.
		/// </summary>
		public void ShowPropertyDialog(object ObjectIn, ref bool ReturnVal)
		{
			if (this.m_ShowPropertyDialogDelegate != null)
			{
				this.m_ShowPropertyDialogDelegate(ObjectIn, ref ReturnVal);
			}
		}

		/// <summary>
		/// RetVal works the same way: it is left unchanged when no handler is set. Count is passed
		/// along as received, including zero.
		/// </summary>
		public void DeleteSelectedObjects(int Count, ref bool RetVal)
		{
			if (this.m_DeleteSelectedObjectsDelegate != null)
			{
				this.m_DeleteSelectedObjectsDelegate(Count, ref RetVal);
			}
		}

		public void DblClick()
		{
			if (this.m_DblClickDelegate != null)
			{
				this.m_DblClickDelegate();
			}
		}

		/// <summary>
		/// MouseDown and MouseMove take the same four arguments as the first four of
		/// LayoutMouseMove, but each goes to its own separate delegate field.
		/// </summary>
		public void MouseDown(short Button, short Shift, int x, int y)
		{
			if (this.m_MouseDownDelegate != null)
			{
				this.m_MouseDownDelegate(Button, Shift, x, y);
			}
		}

		public void MouseMove(short Button, short Shift, int x, int y)
		{
			if (this.m_MouseMoveDelegate != null)
			{
				this.m_MouseMoveDelegate(Button, Shift, x, y);
			}
		}
	}
}
