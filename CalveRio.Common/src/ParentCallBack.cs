using System.Windows.Forms;

namespace CalveRio.Common
{
	public delegate void VoidStringCallBack(string s);

	public class ParentCallBack
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ParentCallBack()
		{
			this.ParentForm = null;
		}

		/// <summary>
		/// Overloaded constructor.
		/// </summary>
		public ParentCallBack(Form parentForm)
		{
			this.ParentForm = parentForm;
		}

		public bool HaveParentForm
		{
			get
			{
				return Utils.IsNotNullObject(this.ParentForm);
			}
		}

		/// <summary>
		/// Accessor for the parent form.
		/// </summary>
		public Form ParentForm
		{
			get;
			private set;
		}

		public event VoidStringCallBack VoidString;

		public void FireVoidStringEvent(string s)
		{
			if (null != this.VoidString)
			{
				this.VoidString(s);
			}
		}
	}
}
