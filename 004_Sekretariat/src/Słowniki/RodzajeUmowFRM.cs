/*
 * Edits contract kinds of type SlownikTyp.RodzajeUmow in a grid with Symbol and Nazwa columns,
 * bound to rodzaje.View. The add/remove button editor calls Add, or calls Delete on the focused
 * row after confirmation and a MoznaUsunac check. RowUpdated runs MoznaDodac on rows with Id 0 and
 * turns the Save button off or on from the result. Save closes the form only after rodzaje.Save
 * returns without throwing.
 */
using DevExpress.XtraEditors.Controls;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using System;
using System.Windows.Forms;

namespace Sekretariat.Słowniki
{
	public partial class RodzajeUmowFRM : MojaForma
	{
		RodzajeUmowClass rodzaje;

		public RodzajeUmowFRM()
		{
			InitializeComponent();

			rodzaje = new RodzajeUmowClass(SlownikTyp.RodzajeUmow);
			RodzajegridControl.DataSource = rodzaje.View;
		}

		private void AnulujsimpleButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void ZapiszsimpleButton_Click(object sender, EventArgs e)
		{
			try
			{
				rodzaje.Save();
				Close();
			}
			catch (Exception exp)
			{
				// On failure the error is shown and the form stays open, so the user can correct
				// and retry.
				ShowDialogInfo(exp);
			}
		}

		private void buttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The switch keys on Caption. The captions "Dodaj" and "Usuń" set in the designer must
			// stay identical, or the click is ignored.
			switch (e.Button.Caption)
			{
				case "Dodaj":
					rodzaje.Add();
					RodzajegridControl.RefreshDataSource();
					break;
				case "Usuń":
					Slowniki focusedRodzaj = RodzajDokumentowegridView.GetFocusedRow() as Slowniki;
					if (focusedRodzaj != null)
					{
						if (MsgYesNo($"Czy na pewno usunąć rodzaj {focusedRodzaj.Nazwa} ?") == DialogResult.Yes)
						{
							if (rodzaje.MoznaUsunac(focusedRodzaj))
							{
								// The check is taken before Delete removes the row. Save is
								// re-enabled only when the deleted row was an Id 0 row that failed
								// MoznaDodac.
								bool blokowalZapis = focusedRodzaj.Id == 0 && !rodzaje.MoznaDodac(focusedRodzaj);
								rodzaje.Delete(focusedRodzaj);
								if (blokowalZapis) ZapiszsimpleButton.Enabled = true;
								RodzajegridControl.RefreshDataSource();
							}
							else
							{
								MsgInfo("Nie można usunąć rodzaju dookumentu. Istnieje korespondencja z nim powiązana.");
							}
						}
					}
					break;
			}
		}

		private void RodzajegridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
		{
			Slowniki row = (Slowniki)e.Row;
			// Only Id 0 rows reach the duplicate check. Edited existing rows leave the Save button
			// unchanged.
			if (row.Id == 0)
			{
				if (!rodzaje.MoznaDodac(row))
				{
					MsgInfo($"Instnieje już rodzaj o nazwie {row.Nazwa}. Zmień nazwę aby odblokować zapis. ");
					// Save stays disabled until a later new-row update passes the check or the
					// row is deleted.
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
