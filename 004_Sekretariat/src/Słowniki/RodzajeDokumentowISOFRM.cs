/*
 * Edits a list of ISO document kinds shown in a grid bound to rodzaje.Rodzaje. An add/remove
 * button editor adds a row or deletes the focused row after a prompt and a MoznaUsunac check. Each
 * updated row with Id 0 is checked with MoznaDodac, and Save is disabled while one fails. Save
 * calls rodzaje.Save and then closes; Cancel closes without saving.
 */
using DevExpress.XtraEditors.Controls;
using Sekretariat.Base.DataBase;
using System;
using System.Windows.Forms;

namespace Sekretariat.Słowniki
{
	public partial class RodzajeDokumentowISOFRM : MojaForma
	{
		RodzajeDokumentowISOClass rodzaje;

		public RodzajeDokumentowISOFRM()
		{
			InitializeComponent();
			rodzaje = new RodzajeDokumentowISOClass();
			GrupygridControl.DataSource = rodzaje.Rodzaje;
		}

		private void KasabuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// The cases must match the designer's button captions exactly. A renamed button
			// silently does nothing.
			switch (e.Button.Caption)
			{
				case "Dodaj":
					rodzaje.AddGroup();
					GrupygridControl.RefreshDataSource();
					break;
				case "Usuń":
					Slowniki focusedGroup = GrupygridView.GetFocusedRow() as Slowniki;
					if (focusedGroup != null)
					{
						if (MsgYesNo($"Czy na pewno usunąć grupę {focusedGroup.Nazwa} ?") == DialogResult.Yes)
						{
							if (rodzaje.MoznaUsunac(focusedGroup))
							{
								// This is evaluated before DeleteGroup. If the removed row was a
								// new row failing the name check, Save is re-enabled.
								bool blokowalZapis = focusedGroup.Id == 0 && !rodzaje.MoznaDodac(focusedGroup);
								rodzaje.DeleteGroup(focusedGroup);
								if (blokowalZapis) ZapiszsimpleButton.Enabled = true;
								GrupygridControl.RefreshDataSource();
							}
							else
							{
								MsgInfo("Nie można usunąć grupy. Istnieją kontrahenci z nią powiązani.");
							}
						}
					}
					break;
			}
		}

		private void AnulujsimpleButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void ZapiszsimpleButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Close runs only if Save does not throw, so a failed save keeps the form and its
				// edits open.
				rodzaje.Save();
				Close();
			}
			catch (Exception exp)
			{
				ShowDialogInfo(exp);
			}
		}

		private void GrupygridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
		{
			Slowniki row = (Slowniki)e.Row;
			// Rows with a non-zero Id are not name-checked here.
			if (row.Id == 0)
			{
				if (!rodzaje.MoznaDodac(row))
				{
					MsgInfo($"Instnieje już rodzaj o nazwie {row.Nazwa}. Zmień nazwę aby odblokować zapis. ");
					// Save is disabled until a later new-row update passes the check or the row
					// is deleted.
					ZapiszsimpleButton.Enabled = false;
				}
				else
				{
					ZapiszsimpleButton.Enabled = true;
				}
			}

		}
	}
}
