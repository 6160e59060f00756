using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sekretariat.Administracja
{
    partial class SkrzynkaMailowaFRM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkrzynkaMailowaFRM));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.WczytajFolderysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.FolderycheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.PobraneZalacznikiOznaczPrzeczytanecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.PobierajZalacznikicheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ImapTestsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.WiadomosciStarszeOddateEdit = new DevExpress.XtraEditors.DateEdit();
            this.SmtpTestsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ImapPortspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.SmtpPortspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.ImapSSLcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SmtpSSLcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.SerwerIMAPtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SerwerSMTPtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NazwaNadawcytextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LogintextEdit = new DevExpress.XtraEditors.TextEdit();
            this.HaslotextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.NazwaSkrzynkitextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FolderycheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PobraneZalacznikiOznaczPrzeczytanecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PobierajZalacznikicheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WiadomosciStarszeOddateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WiadomosciStarszeOddateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImapPortspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmtpPortspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImapSSLcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmtpSSLcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SerwerIMAPtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SerwerSMTPtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaNadawcytextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogintextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HaslotextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaSkrzynkitextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.WczytajFolderysimpleButton);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.FolderycheckedComboBoxEdit);
            this.groupControl1.Controls.Add(this.checkEdit3);
            this.groupControl1.Controls.Add(this.PobraneZalacznikiOznaczPrzeczytanecheckEdit);
            this.groupControl1.Controls.Add(this.PobierajZalacznikicheckEdit);
            this.groupControl1.Controls.Add(this.ImapTestsimpleButton);
            this.groupControl1.Controls.Add(this.WiadomosciStarszeOddateEdit);
            this.groupControl1.Controls.Add(this.SmtpTestsimpleButton);
            this.groupControl1.Controls.Add(this.ImapPortspinEdit);
            this.groupControl1.Controls.Add(this.SmtpPortspinEdit);
            this.groupControl1.Controls.Add(this.ImapSSLcheckEdit);
            this.groupControl1.Controls.Add(this.SmtpSSLcheckEdit);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.SerwerIMAPtextEdit);
            this.groupControl1.Controls.Add(this.SerwerSMTPtextEdit);
            this.groupControl1.Controls.Add(this.NazwaNadawcytextEdit);
            this.groupControl1.Controls.Add(this.LogintextEdit);
            this.groupControl1.Controls.Add(this.HaslotextEdit);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.NazwaSkrzynkitextEdit);
            this.groupControl1.Controls.Add(this.AnulujsimpleButton);
            this.groupControl1.Controls.Add(this.ZapiszsimpleButton);
            this.groupControl1.Location = new System.Drawing.Point(3, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(785, 376);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Dane ogólne";
            // 
            // WczytajFolderysimpleButton
            // 
            this.WczytajFolderysimpleButton.Location = new System.Drawing.Point(18, 332);
            this.WczytajFolderysimpleButton.Name = "WczytajFolderysimpleButton";
            this.WczytajFolderysimpleButton.Size = new System.Drawing.Size(110, 23);
            this.WczytajFolderysimpleButton.TabIndex = 89;
            this.WczytajFolderysimpleButton.Text = "Wczytaj foldery";
            this.WczytajFolderysimpleButton.Click += new System.EventHandler(this.WczytajFolderysimpleButton_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 307);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(268, 13);
            this.labelControl3.TabIndex = 88;
            this.labelControl3.Text = "Foldery - pobieraj wiadomości z następujących folderów";
            // 
            // FolderycheckedComboBoxEdit
            // 
            this.FolderycheckedComboBoxEdit.EditValue = "";
            this.FolderycheckedComboBoxEdit.Location = new System.Drawing.Point(134, 334);
            this.FolderycheckedComboBoxEdit.Name = "FolderycheckedComboBoxEdit";
            this.FolderycheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FolderycheckedComboBoxEdit.Size = new System.Drawing.Size(215, 20);
            this.FolderycheckedComboBoxEdit.TabIndex = 87;
            // 
            // checkEdit3
            // 
            this.checkEdit3.EditValue = true;
            this.checkEdit3.Location = new System.Drawing.Point(19, 277);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "Pobieraj tylko wiadomości nieprzeczytane";
            this.checkEdit3.Properties.ReadOnly = true;
            this.checkEdit3.Size = new System.Drawing.Size(321, 20);
            this.checkEdit3.TabIndex = 13;
            // 
            // PobraneZalacznikiOznaczPrzeczytanecheckEdit
            // 
            this.PobraneZalacznikiOznaczPrzeczytanecheckEdit.Location = new System.Drawing.Point(19, 251);
            this.PobraneZalacznikiOznaczPrzeczytanecheckEdit.Name = "PobraneZalacznikiOznaczPrzeczytanecheckEdit";
            this.PobraneZalacznikiOznaczPrzeczytanecheckEdit.Properties.Caption = "Pobrane wiadomości oznaczaj jako przeczytane na serwerze";
            this.PobraneZalacznikiOznaczPrzeczytanecheckEdit.Size = new System.Drawing.Size(321, 20);
            this.PobraneZalacznikiOznaczPrzeczytanecheckEdit.TabIndex = 12;
            // 
            // PobierajZalacznikicheckEdit
            // 
            this.PobierajZalacznikicheckEdit.Location = new System.Drawing.Point(19, 225);
            this.PobierajZalacznikicheckEdit.Name = "PobierajZalacznikicheckEdit";
            this.PobierajZalacznikicheckEdit.Properties.Caption = "Pobieraj załączniki";
            this.PobierajZalacznikicheckEdit.Size = new System.Drawing.Size(213, 20);
            this.PobierajZalacznikicheckEdit.TabIndex = 11;
            // 
            // ImapTestsimpleButton
            // 
            this.ImapTestsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_refresh";
            this.ImapTestsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ImapTestsimpleButton.Location = new System.Drawing.Point(594, 165);
            this.ImapTestsimpleButton.Name = "ImapTestsimpleButton";
            this.ImapTestsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ImapTestsimpleButton.TabIndex = 9;
            this.ImapTestsimpleButton.Text = "Testuj";
            this.ImapTestsimpleButton.Click += new System.EventHandler(this.ImapTestsimpleButton_Click);
            // 
            // WiadomosciStarszeOddateEdit
            // 
            this.WiadomosciStarszeOddateEdit.EditValue = null;
            this.WiadomosciStarszeOddateEdit.Location = new System.Drawing.Point(207, 192);
            this.WiadomosciStarszeOddateEdit.Name = "WiadomosciStarszeOddateEdit";
            this.WiadomosciStarszeOddateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.WiadomosciStarszeOddateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.WiadomosciStarszeOddateEdit.Size = new System.Drawing.Size(139, 20);
            this.WiadomosciStarszeOddateEdit.TabIndex = 10;
            // 
            // SmtpTestsimpleButton
            // 
            this.SmtpTestsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_refresh";
            this.SmtpTestsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.SmtpTestsimpleButton.Location = new System.Drawing.Point(594, 138);
            this.SmtpTestsimpleButton.Name = "SmtpTestsimpleButton";
            this.SmtpTestsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.SmtpTestsimpleButton.TabIndex = 6;
            this.SmtpTestsimpleButton.Text = "Testuj";
            this.SmtpTestsimpleButton.Click += new System.EventHandler(this.SmtpTestsimpleButton_Click);
            // 
            // ImapPortspinEdit
            // 
            this.ImapPortspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ImapPortspinEdit.Location = new System.Drawing.Point(521, 167);
            this.ImapPortspinEdit.Name = "ImapPortspinEdit";
            this.ImapPortspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ImapPortspinEdit.Properties.IsFloatValue = false;
            this.ImapPortspinEdit.Properties.Mask.EditMask = "N00";
            this.ImapPortspinEdit.Size = new System.Drawing.Size(57, 20);
            this.ImapPortspinEdit.TabIndex = 8;
            // 
            // SmtpPortspinEdit
            // 
            this.SmtpPortspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SmtpPortspinEdit.Location = new System.Drawing.Point(521, 140);
            this.SmtpPortspinEdit.Name = "SmtpPortspinEdit";
            this.SmtpPortspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SmtpPortspinEdit.Properties.IsFloatValue = false;
            this.SmtpPortspinEdit.Properties.Mask.EditMask = "N00";
            this.SmtpPortspinEdit.Size = new System.Drawing.Size(57, 20);
            this.SmtpPortspinEdit.TabIndex = 5;
            // 
            // ImapSSLcheckEdit
            // 
            this.ImapSSLcheckEdit.Location = new System.Drawing.Point(426, 166);
            this.ImapSSLcheckEdit.Name = "ImapSSLcheckEdit";
            this.ImapSSLcheckEdit.Properties.Caption = "SSL/TLS";
            this.ImapSSLcheckEdit.Size = new System.Drawing.Size(66, 20);
            this.ImapSSLcheckEdit.TabIndex = 86;
            // 
            // SmtpSSLcheckEdit
            // 
            this.SmtpSSLcheckEdit.Location = new System.Drawing.Point(426, 140);
            this.SmtpSSLcheckEdit.Name = "SmtpSSLcheckEdit";
            this.SmtpSSLcheckEdit.Properties.Caption = "SSL/TLS";
            this.SmtpSSLcheckEdit.Size = new System.Drawing.Size(63, 20);
            this.SmtpSSLcheckEdit.TabIndex = 85;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(495, 169);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(20, 13);
            this.labelControl16.TabIndex = 84;
            this.labelControl16.Text = "Port";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(20, 169);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(177, 13);
            this.labelControl14.TabIndex = 82;
            this.labelControl14.Text = "Serwer poczty przychodzącej (IMAP)";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(19, 195);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(172, 13);
            this.labelControl13.TabIndex = 81;
            this.labelControl13.Text = "Nie ściągaj wiadomości starszych od";
            // 
            // SerwerIMAPtextEdit
            // 
            this.SerwerIMAPtextEdit.Location = new System.Drawing.Point(207, 166);
            this.SerwerIMAPtextEdit.Name = "SerwerIMAPtextEdit";
            this.SerwerIMAPtextEdit.Size = new System.Drawing.Size(213, 20);
            this.SerwerIMAPtextEdit.TabIndex = 7;
            // 
            // SerwerSMTPtextEdit
            // 
            this.SerwerSMTPtextEdit.Location = new System.Drawing.Point(207, 140);
            this.SerwerSMTPtextEdit.Name = "SerwerSMTPtextEdit";
            this.SerwerSMTPtextEdit.Size = new System.Drawing.Size(213, 20);
            this.SerwerSMTPtextEdit.TabIndex = 4;
            // 
            // NazwaNadawcytextEdit
            // 
            this.NazwaNadawcytextEdit.Location = new System.Drawing.Point(207, 62);
            this.NazwaNadawcytextEdit.Name = "NazwaNadawcytextEdit";
            this.NazwaNadawcytextEdit.Size = new System.Drawing.Size(213, 20);
            this.NazwaNadawcytextEdit.TabIndex = 1;
            // 
            // LogintextEdit
            // 
            this.LogintextEdit.Location = new System.Drawing.Point(207, 88);
            this.LogintextEdit.Name = "LogintextEdit";
            this.LogintextEdit.Size = new System.Drawing.Size(213, 20);
            this.LogintextEdit.TabIndex = 2;
            // 
            // HaslotextEdit
            // 
            this.HaslotextEdit.Location = new System.Drawing.Point(207, 114);
            this.HaslotextEdit.Name = "HaslotextEdit";
            this.HaslotextEdit.Properties.PasswordChar = '*';
            this.HaslotextEdit.Size = new System.Drawing.Size(213, 20);
            this.HaslotextEdit.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 65);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(181, 13);
            this.labelControl7.TabIndex = 69;
            this.labelControl7.Text = "Nazwa nadawcy(widoczna w polu Od)";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 91);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(25, 13);
            this.labelControl6.TabIndex = 68;
            this.labelControl6.Text = "Login";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 117);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(27, 13);
            this.labelControl5.TabIndex = 67;
            this.labelControl5.Text = "Hasło";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(495, 143);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(20, 13);
            this.labelControl4.TabIndex = 66;
            this.labelControl4.Text = "Port";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 143);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(171, 13);
            this.labelControl2.TabIndex = 64;
            this.labelControl2.Text = "Serwer poczty wychodzącej (SMTP)";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 13);
            this.labelControl1.TabIndex = 63;
            this.labelControl1.Text = "Nazwa skrzynki";
            // 
            // NazwaSkrzynkitextEdit
            // 
            this.NazwaSkrzynkitextEdit.Location = new System.Drawing.Point(207, 34);
            this.NazwaSkrzynkitextEdit.Name = "NazwaSkrzynkitextEdit";
            this.NazwaSkrzynkitextEdit.Size = new System.Drawing.Size(213, 20);
            this.NazwaSkrzynkitextEdit.TabIndex = 0;
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(700, 27);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 15;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(619, 27);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 14;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // SkrzynkaMailowaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SkrzynkaMailowaFRM.IconOptions.Icon")));
            this.Name = "SkrzynkaMailowaFRM";
            this.Text = "Skrzynka mailowa";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FolderycheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PobraneZalacznikiOznaczPrzeczytanecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PobierajZalacznikicheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WiadomosciStarszeOddateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WiadomosciStarszeOddateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImapPortspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmtpPortspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImapSSLcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmtpSSLcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SerwerIMAPtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SerwerSMTPtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaNadawcytextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogintextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HaslotextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaSkrzynkitextEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.TextEdit NazwaNadawcytextEdit;
        private DevExpress.XtraEditors.TextEdit LogintextEdit;
        private DevExpress.XtraEditors.TextEdit HaslotextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit NazwaSkrzynkitextEdit;
        private DevExpress.XtraEditors.SimpleButton ImapTestsimpleButton;
        private DevExpress.XtraEditors.DateEdit WiadomosciStarszeOddateEdit;
        private DevExpress.XtraEditors.SimpleButton SmtpTestsimpleButton;
        private DevExpress.XtraEditors.SpinEdit ImapPortspinEdit;
        private DevExpress.XtraEditors.SpinEdit SmtpPortspinEdit;
        private DevExpress.XtraEditors.CheckEdit ImapSSLcheckEdit;
        private DevExpress.XtraEditors.CheckEdit SmtpSSLcheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit SerwerIMAPtextEdit;
        private DevExpress.XtraEditors.TextEdit SerwerSMTPtextEdit;
        private DevExpress.XtraEditors.CheckEdit PobraneZalacznikiOznaczPrzeczytanecheckEdit;
        private DevExpress.XtraEditors.CheckEdit PobierajZalacznikicheckEdit;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.SimpleButton WczytajFolderysimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckedComboBoxEdit FolderycheckedComboBoxEdit;
    }
}
