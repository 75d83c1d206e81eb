/*
 * Pairs a team's short name with its numeric ID in a read-only object nested inside the main form.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace RenroBex
{
	public partial class frmMain : Form
	{
		public class AddTeam
		{
			private string m_ShortName;
			private long m_TeamID;

			/// <summary>
			/// Both values are fixed here and have no setters, so an instance never changes after
			/// construction.
			/// </summary>
			public AddTeam(string ShortName, long TeamID)
			{
				m_ShortName = ShortName;
				m_TeamID = TeamID;
			}

			public string ShortName
			{
				get
				{
					return m_ShortName;
				}
			}

			public long TeamID
			{
				get
				{
					return m_TeamID;
				}
			}
		}
	}
}
