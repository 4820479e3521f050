/*
 * Reads a FeliCa card or phone when the phone image is clicked, looks up its IDm through
 * FPMIOLIBCSV.IOLIBCSV, and shows the stored customer ID and points. An IDm that is not yet
 * registered (return code 1) is registered and then read again, unless 30 or more customers are
 * already registered. The customer ID label's TextChanged is passed on as CustomerIdChanged, which
 * is how a host panel learns that a new ID is shown. After a successful read, a wave file next to
 * the executable is played unless the SoundOff setting is on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using FelicaLib;

namespace FelicaPointManager {
    public class panelFelicaIdRead : UserControl {
        private const string panelName = "お客様ID登録";
        private const string waveFile = "felicaread.wav";

        private IContainer components;
        private Label labelPointText;
        private Label labelCustomerIdText;
        private PictureBox pictureBoxMobile;
        public Label labelReadId;
        /// <summary>
        /// Public so a host panel can read and clear the shown ID and points; any change to
        /// labelCustomerId.Text raises CustomerIdChanged.
        /// </summary>
        public Label labelCustomerId;
        public Label labelPoint;
        /// <summary>
        /// Keeps the current player so the next sound can stop and dispose it first.
        /// </summary>
        private SoundPlayer player;
        private Felica felica;
        /// <summary>
        /// Result of the last polling call; 0 means a card answered, and anything else shows the
        /// message in the else branch.
        /// </summary>
        private short polling;

        /// <summary>
        /// Sent with this control as sender and no data; subscribers read labelCustomerId.Text
        /// themselves.
        /// </summary>
        public event EventHandler CustomerIdChanged;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(panelFelicaIdRead));
            labelPointText = new Label();
            labelReadId = new Label();
            labelCustomerIdText = new Label();
            labelCustomerId = new Label();
            pictureBoxMobile = new PictureBox();
            labelPoint = new Label();
            ((ISupportInitialize)pictureBoxMobile).BeginInit();
            SuspendLayout();

            labelPointText.AutoSize = true;
            labelPointText.Font = new Font("ＭＳ Ｐゴシック", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
            labelPointText.Location = new Point(103, 108);
            labelPointText.Name = "labelPointText";
            labelPointText.Size = new Size(74, 19);
            labelPointText.TabIndex = 1;
            labelPointText.Text = "ポイント";

            labelReadId.AutoSize = true;
            labelReadId.Font = new Font("ＭＳ Ｐゴシック", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
            labelReadId.Location = new Point(4, 4);
            labelReadId.Name = "labelReadId";
            labelReadId.Size = new Size(103, 19);
            labelReadId.TabIndex = 2;
            labelReadId.Text = "ID読み取り";

            labelCustomerIdText.AutoSize = true;
            labelCustomerIdText.Font = new Font("ＭＳ Ｐゴシック", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
            labelCustomerIdText.Location = new Point(90, 26);
            labelCustomerIdText.Name = "labelCustomerIdText";
            labelCustomerIdText.Size = new Size(87, 19);
            labelCustomerIdText.TabIndex = 3;
            labelCustomerIdText.Text = "お客様ID";

            labelCustomerId.Font = new Font("ＭＳ Ｐゴシック", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
            labelCustomerId.Location = new Point(81, 55);
            labelCustomerId.Name = "labelCustomerId";
            labelCustomerId.Size = new Size(104, 19);
            labelCustomerId.TabIndex = 4;
            labelCustomerId.Text = "99999999";
            labelCustomerId.TextAlign = ContentAlignment.MiddleRight;
            labelCustomerId.TextChanged += new EventHandler(labelCustomerId_TextChanged);

            pictureBoxMobile.BorderStyle = BorderStyle.FixedSingle;
            pictureBoxMobile.Cursor = Cursors.Hand;
            pictureBoxMobile.Image = (Image)resources.GetObject("pictureBoxMobile.Image");
            pictureBoxMobile.Location = new Point(11, 26);
            pictureBoxMobile.Name = "pictureBoxMobile";
            pictureBoxMobile.Size = new Size(64, 64);
            pictureBoxMobile.TabIndex = 5;
            pictureBoxMobile.TabStop = false;
            pictureBoxMobile.MouseDown += new MouseEventHandler(pictureBoxMobile_MouseDown);
            pictureBoxMobile.MouseLeave += new EventHandler(pictureBoxMobile_MouseLeave);
            pictureBoxMobile.MouseUp += new MouseEventHandler(pictureBoxMobile_MouseUp);

            labelPoint.Font = new Font("ＭＳ Ｐゴシック", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
            labelPoint.Location = new Point(14, 108);
            labelPoint.Name = "labelPoint";
            labelPoint.Size = new Size(83, 19);
            labelPoint.TabIndex = 6;
            labelPoint.Text = "99999";
            labelPoint.TextAlign = ContentAlignment.MiddleRight;

            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(labelPoint);
            Controls.Add(pictureBoxMobile);
            Controls.Add(labelCustomerId);
            Controls.Add(labelCustomerIdText);
            Controls.Add(labelReadId);
            Controls.Add(labelPointText);
            Name = "panelFelicaIdRead";
            Size = new Size(195, 142);
            ((ISupportInitialize)pictureBoxMobile).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        public panelFelicaIdRead() {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the image as pressed; MouseUp and MouseLeave restore the flat border.
        /// </summary>
        private void pictureBoxMobile_MouseDown(object sender, MouseEventArgs e) {
            pictureBoxMobile.BorderStyle = BorderStyle.Fixed3D;
        }

        /// <summary>
        /// Each click does one full read: open the reader, poll, get the IDm, look it up or
        /// register it, update the labels, then dispose the reader.
        /// </summary>
        private void pictureBoxMobile_MouseUp(object sender, MouseEventArgs e) {
            pictureBoxMobile.BorderStyle = BorderStyle.FixedSingle;

            // Failures while creating the reader come out as FelimsException carrying this
            // method's name.
            try { felica = new Felica(); } catch (FelimsException) { if (felica != null) felica.Dispose(); throw new FelimsException("panelFelicaIdRead pictureBoxMobile_MouseUp 初期化"); } catch (Exception) { if (felica != null) felica.Dispose(); Console.WriteLine(""); throw new FelimsException("panelFelicaIdRead pictureBoxMobile_MouseUp 初期化"); }
            // A polling failure disposes the reader before rethrowing.
            try { polling=felica.polling(); } catch(Exception) { felica.Dispose(); throw new FelimsException("panelFelicaIdRead pictureBoxMobile_MouseUp polling()"); }

            string customerId = "", customerIdNow = "";
            int point = 0, registeredCustomerCount = 0;
            string waveFilePath = Path.Combine(Application.StartupPath, waveFile);

            if (polling == 0) {
                // A non-zero getIDm result skips the lookup and goes straight to the final
                // Dispose.
                if(felica.getIDm(out customerId) == 0) {
                    // Code 0 means the IDm is known, 1 means it is not registered, and other codes
                    // leave the labels unchanged.
                    short returnCode = FPMIOLIBCSV.IOLIBCSV.ReadCustomerId(customerId, out customerIdNow, out point, out registeredCustomerCount);
                    
                    switch (returnCode) {
                        case 0:
                            labelCustomerId.Text = customerIdNow; labelPoint.Text = point.ToString();
                            if (!Properties.Settings.Default.SoundOff && File.Exists(waveFilePath)) { PlaySound(waveFilePath); }
                            break;
                        case 1:
                            // The count comes from the lookup that just failed; this early return
                            // bypasses the final Dispose, so it disposes the reader itself.
                            if (registeredCustomerCount >= 30) {
                                string exp = "登録されているお客様IDが30件を超えました。\r継続してご使用される場合は製品版のご購入をお願いいたします。";
                                MessageBox.Show(exp, panelName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                felica.Dispose();
                                return;
                            }
                            if (FPMIOLIBCSV.IOLIBCSV.RegistrationCustomerId(customerId) == 0) {
                                // The lookup runs again after registering so the labels show the
                                // stored customer ID and points instead of the raw IDm.
                                if (FPMIOLIBCSV.IOLIBCSV.ReadCustomerId(customerId, out customerIdNow, out point, out registeredCustomerCount) == 0) {
                                    labelCustomerId.Text = customerIdNow; labelPoint.Text = point.ToString();
                                    if (!Properties.Settings.Default.SoundOff && File.Exists(waveFilePath)) { PlaySound(waveFilePath); }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            } else {
                string exp = "おサイフケータイ、またはFelica対応カードをかざしていますか？\r\rおサイフケータイの場合はICサービスロックされていないか、\rカードの場合はFelica対応かどうかをご確認ください。";
                MessageBox.Show(exp, panelName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Reached on every path except the 30-customer return and the exceptions above.
            felica.Dispose();
        }

        private void pictureBoxMobile_MouseLeave(object sender, EventArgs e) {
            pictureBoxMobile.BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// Any change to the label text notifies subscribers, including a host clearing it.
        /// </summary>
        private void labelCustomerId_TextChanged(object sender, EventArgs e) {
            if (CustomerIdChanged != null) CustomerIdChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// An earlier player is stopped and disposed first, so only one sound plays at a time; Play
        /// returns without waiting for the sound to end.
        /// </summary>
        private void PlaySound(string waveFile) {
            if (player != null) StopSound();
            player = new SoundPlayer(waveFile);
            player.Play();
        }

        private void StopSound() {
            if (player != null) {
                player.Stop();
                player.Dispose();
                player = null;
            }
        }
    }
}
