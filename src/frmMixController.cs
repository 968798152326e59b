/*
 * Configures one room's mix-controller device over the shared UDP link. Every request fills the
 * shared clsVariable.UDP object (operate code, payload array, payload length, target subnet and
 * device IDs) and then calls clsVariable.Socket.Send. Because each sender overwrites the fields
 * the previous one left, the fields must be set and sent together, with nothing in between.
 * Replies come back through the socket's DataArrival event, which this form subscribes to on load;
 * each reply is wrapped in a ReplyDispatcher packet and dispatched on the UI thread. Load also
 * sends two initial read requests, fills lookup lists from the database and lays out the
 * 15-channel grids.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SmartHotel
{
	public partial class frmMixController : frmBase
	{
	    #region Initialization  

		
		/// <summary>
		/// The constructor only stores the room number; everything else waits for Load, after
		/// InitializeComponent has created the designer controls.
		/// </summary>
		public frmMixController(string roomNo)
		{
			InitializeComponent();
			this.roomNo = roomNo;
		}
		
		private void frmMixController_Load(object sender, EventArgs e)
		{
			try
			{
				#region Register Event

					// Subscribing here, before the read requests further down are sent, means
					// replies to ReadMACAddress and ReadRemark reach DataArrival.
					clsVariable.Socket.DataArrival += new clsSocket.DataArrivalEventHandler(DataArrival);
					
					// Each numeric entry box gets the same KeyPress filter from clsVariable.Func;
					// range checking happens separately in Value_TextChanged.
					txtSubnetID.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
					txtDeviceID.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
					txtSubnetID2.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
					txtDeviceID2.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
					txtSubnetID3.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
					txtDeviceID3.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
					txtScene_From.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
					txtScene_To.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
					txtSceneNo.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
					txtSceneNo_SceneControl.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
				
				#endregion

				#region Base Setting

					// Seeds the target address from the shared UDP object's current values. The
					// read and save methods turn these boxes back into bytes with Convert.ToByte.
					txtSubnetID.Text = clsVariable.UDP.subnetID.ToString();
					txtDeviceID.Text = clsVariable.UDP.deviceID.ToString();
					
					// The four resume-mode and scene-number controls move up by the same 45
					// pixels, so the labels stay beside their inputs.
					lblResumeMode.Top -= 45;
					cboResumeMode.Top -= 45;
					lblSceneNo.Top -= 45;
					txtSceneNo.Top -= 45;
			
				#endregion

				#region ReadData

					// The two reads go out one after the other, with Delay(200) after each. Each
					// one rewrites the shared UDP fields, so each Send finishes before the next
					// request overwrites them.
					ReadMACAddress();
					clsVariable.Func.Delay(200);
					ReadRemark();
					clsVariable.Func.Delay(200);
				
				#endregion

				#region Initial ComboBox

					// AddComboBoxItem includes both bounds, so each step list holds "0" to "60",
					// which is 61 items.
					AddComboBoxItem(0, 60, cboStep1);
					AddComboBoxItem(0, 60, cboStep2);
					AddComboBoxItem(0, 60, cboStep3);
					AddComboBoxItem(0, 60, cboStep4);
				
				#endregion

				#region Get Data From Database

					// Load types are listed in fTypeOrder order, and the fTypeDesc column becomes
					// the grid column's item list. If the query returns no rows, the list stays
					// empty after the Clear.
					sql = "SELECT * FROM Const WHERE fType = 'Load Type' ORDER BY fTypeOrder";
					DataTable tb = clsVariable.Database.ExecuteDataTable(sql);
					
					colLoadType.Items.Clear();
					
					if(tb.Rows.Count > 0)
					{
						foreach(DataRow row in tb.Rows)
						{
							colLoadType.Items.Add(row["fTypeDesc"].ToString());
						}
					}
					
					// The device type code is passed in as an integer, so no quoting is
					// needed in the SQL.
					sql = "SELECT fModel FROM DeviceType WHERE fDeviceType = " + Convert.ToInt32(clsVariable.DeviceType.HOTEL_MIX_CONTROLLER);
					// Looks up the model text for this form's device type in DeviceType and shows
					// the single value ExecuteString returns.
					txtModel.Text = clsVariable.Database.ExecuteString(sql);
					
					clsVariable.Func.Delay(100);

				#endregion
				
				#region Initial Setting

					// Both save buttons start disabled. Only the TextChanged handlers enable them,
					// and only once txtMAC holds non-blank text.
					btnSave_Address.Enabled = false;
					btnSave_Remark.Enabled = false;

					// cboStatus is created in a field initializer rather than by the designer. Its
					// items are OFF at index 0 and ON at index 1.
					cboStatus.Items.Clear();
					cboStatus.Items.Add("OFF");
					cboStatus.Items.Add("ON");
				
				#endregion

				#region 設置Channel

					// All 15 rows are added at once, and every cell is filled by column name. A
					// column whose name matches no case falls to default and gets "".
					dgvChannel.Rows.Add(15);
					
					for(int i = 0; i < 15; i++)
					{
						for(int j = 0; j < dgvChannel.Columns.Count; j++)
						{
							switch(dgvChannel.Columns[j].Name)
							{
								case "colChannelNo" :
									dgvChannel[j,i].Value = (i + 1).ToString();
									break;
									
								case "colDESC" :
									
									// Row index i maps to channel i + 1. Rows 0-2 are dimming,
									// 3-11 are 10A relays, 12-13 are motor relays and 14 is a 16A
									// relay. For example, i = 12 fails both i < 3 and i < 12 but
									// passes i < 14, so it is labelled Motor.
									if(i < 3)
									{
										dgvChannel[j,i].Value = "Dimming 2A";
									}
									else if(i < 12)
									{
										dgvChannel[j,i].Value = "Relay 10A";
									}
									else if(i < 14)
									{
										dgvChannel[j,i].Value = "Motor(Relay 10A)";
									}
									else
									{
										dgvChannel[j,i].Value = "Relay 16A";
									}
									
									break;
									
								case "colLowerLimit" :
								case "colHigherLimit" :
									
									// Lower and upper limits only mean something for the three
									// dimming rows; the relay rows show <N/A>.
									if(i < 3)
									{
										dgvChannel[j,i].Value = "0";
									}
									else
									{
										dgvChannel[j,i].Value = "<N/A>";
									}
									
									break;
								
								case "colSwitchOnDelay" :
								
									// This is the reverse of the limit columns: dimming rows show
									// <N/A> for switch-on delay, and relay rows start at "0.0".
									if(i < 3)
									{
										dgvChannel[j,i].Value = "<N/A>";
									}
									else
									{
										dgvChannel[j,i].Value = "0.0";
									}

									break;
									
								case "colProtectionDelay" :
									
									// Protection delay follows the same split: <N/A> for the
									// dimming rows and "0" for the rest.
									if(i < 3)
									{
										dgvChannel[j,i].Value = "<N/A>";
									}
									else
									{
										dgvChannel[j,i].Value = "0";
									}
		
									break;
								
								default:
									dgvChannel[j,i].Value = "";
									break;
							}
						}
					}
				
				#endregion

				#region Initial Scene Channel

					for(int i = 0; i < 15; i++)
					{
						// Scene rows are added one at a time and addressed by column index.
						// colChannelNo_Scene gets Rows.Count, which equals i + 1 only if the grid
						// starts empty. Column 0 then gets i + 1, and column 2 gets "0" for
						// dimmers or "OFF" for relays.
						dgvScene_Channel.Rows.Add(1);
						dgvScene_Channel.Rows[dgvScene_Channel.Rows.Count - 1].Cells["colChannelNo_Scene"].Value = dgvScene_Channel.Rows.Count.ToString();
						
						for(int j = 0; j < dgvScene_Channel.Columns.Count; j++)
						{
							if(j == 0)
							{
								dgvScene_Channel.Rows[dgvScene_Channel.Rows.Count - 1].Cells[j].Value = (i + 1).ToString();
							}
							else if(j == 2)
							{
								if(i < 3)
								{
									dgvScene_Channel.Rows[dgvScene_Channel.Rows.Count - 1].Cells[j].Value = "0";
								}
								else
								{
									dgvScene_Channel.Rows[dgvScene_Channel.Rows.Count - 1].Cells[j].Value = "OFF";
								}
							}
							else
							{
								dgvScene_Channel.Rows[dgvScene_Channel.Rows.Count - 1].Cells[j].Value = "";
							}
						}
					}

					
				#endregion
					
			}
			catch (Exception ex)
			{
				// A failure here, such as a database error, skips the remaining Load steps;
				// anything already set up stays as it is. The read methods catch their own errors
				// and so do not stop Load.
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		#endregion

	    #region Event Function
		
		/// <summary>
		/// Every edit re-checks whether the address can be saved and then rewrites the text with
		/// the range-checked value. Writing Text inside its own TextChanged handler raises the
		/// event again when the value actually changes.
		/// </summary>
		void Value_TextChanged(object sender, EventArgs e)
		{
			try
			{
				string val = (sender as TextBox).Text;
				byte minVal = 1;
				byte maxVal = 254;
				
				btnSave_Address.Enabled = (txtMAC.Text.Trim() == "") ? false : true;
				
				// Tag "SubnetID" widens the upper bound to 255 and Tag "Ping" allows 0 to 30; all
				// other boxes stay within 1-254.
				if((sender as TextBox).Tag != null && (sender as TextBox).Tag.ToString() == "SubnetID" )
				{
					maxVal = 255;
				}
				else if((sender as TextBox).Tag != null && (sender as TextBox).Tag.ToString() == "Ping" )
				{
					minVal = 0;
					maxVal = 30;
				}
				
				(sender as TextBox).Text = clsVariable.Func.ValidateNumberRange(val, minVal, maxVal);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		#endregion
		
		#region Socket Function
		
		#region Read Data
		
		/// <summary>
		/// Every parameterless read follows this pattern: clear the payload, set the operate code,
		/// take the target from the text boxes, then Send. If Convert.ToByte fails on blank or
		/// out-of-range text, the new operate code and null payload are already in the shared
		/// object, but nothing is sent.
		/// </summary>
		private void ReadMACAddress()
		{
			try
			{
				clsVariable.UDP.addtional = null;
				clsVariable.UDP.lengthOfAddtional = 0;
				clsVariable.UDP.operateCode = 0xF003;
				clsVariable.UDP.subnetID = Convert.ToByte(txtSubnetID.Text.ToString());
				clsVariable.UDP.deviceID = Convert.ToByte(txtDeviceID.Text.ToString());
				
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		private void ReadRemark()
		{
			try
			{
				clsVariable.UDP.addtional = null;
				clsVariable.UDP.lengthOfAddtional = 0;
				// This operate code is written in decimal (14 is 0x0E), unlike the hex codes
				// elsewhere in the file.
				clsVariable.UDP.operateCode = 14;
				clsVariable.UDP.subnetID = Convert.ToByte(txtSubnetID.Text.ToString());
				clsVariable.UDP.deviceID = Convert.ToByte(txtDeviceID.Text.ToString());
				
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		private void ReadMotors()
		{
			try
			{
				clsVariable.UDP.addtional = null;
				clsVariable.UDP.lengthOfAddtional = 0;
				clsVariable.UDP.operateCode = 0xDC23;
				clsVariable.UDP.subnetID = Convert.ToByte(txtSubnetID.Text.ToString());
				clsVariable.UDP.deviceID = Convert.ToByte(txtDeviceID.Text.ToString());
				
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		private void ReadTest()
		{
			try
			{
				// This read carries a one-byte payload, 0x01. The array is allocated before the
				// other fields and filled last.
				clsVariable.UDP.addtional = new byte[1];
				clsVariable.UDP.lengthOfAddtional = 1;
				clsVariable.UDP.operateCode = 0xE3F2;
				clsVariable.UDP.subnetID = Convert.ToByte(txtSubnetID.Text.ToString());
				clsVariable.UDP.deviceID = Convert.ToByte(txtDeviceID.Text.ToString());
				clsVariable.UDP.addtional[0] = 0x01;	
				
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		private void ReadDelay()
		{
			try
			{
				clsVariable.UDP.addtional = null;
				clsVariable.UDP.lengthOfAddtional = 0;
				clsVariable.UDP.operateCode = 0xE3F4;
				clsVariable.UDP.subnetID = Convert.ToByte(txtSubnetID.Text.ToString());
				clsVariable.UDP.deviceID = Convert.ToByte(txtDeviceID.Text.ToString());
				
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		private void ReadVAV_Status()
		{
			try
			{
				clsVariable.UDP.addtional = null;
				clsVariable.UDP.lengthOfAddtional = 0;
				clsVariable.UDP.operateCode = 0x0184;
				clsVariable.UDP.subnetID = Convert.ToByte(txtSubnetID.Text.ToString());
				clsVariable.UDP.deviceID = Convert.ToByte(txtDeviceID.Text.ToString());
				// VAV is reset to 0 just before this request is sent.
				VAV = 0;
				
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		private void ReadVAV()
		{
			try
			{
				clsVariable.UDP.addtional = null;
				clsVariable.UDP.lengthOfAddtional = 0;
				clsVariable.UDP.operateCode = 0xE3F8;
				clsVariable.UDP.subnetID = Convert.ToByte(txtSubnetID.Text.ToString());
				clsVariable.UDP.deviceID = Convert.ToByte(txtDeviceID.Text.ToString());
				
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Sends a single status byte. rdoVAV_Click calls this with 0x02 for voltage and 0x01 for
		/// current.
		/// </summary>
		private void SaveVAV_Status(Byte status)
		{
			try
			{
				clsVariable.UDP.addtional = new byte[1];
				clsVariable.UDP.lengthOfAddtional = 1;
				clsVariable.UDP.operateCode = 0x0186;
				clsVariable.UDP.subnetID = Convert.ToByte(txtSubnetID.Text.ToString());
				clsVariable.UDP.deviceID = Convert.ToByte(txtDeviceID.Text.ToString());
				clsVariable.UDP.addtional[0] = status;
				
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		private void ReadSwitch(byte no)
		{
			try
			{
				// The payload is two bytes: a fixed 0xF8 followed by the caller's number.
				clsVariable.UDP.addtional = new byte[2];
				clsVariable.UDP.lengthOfAddtional = 2;
				clsVariable.UDP.operateCode = 0xE3FC;
				clsVariable.UDP.subnetID = Convert.ToByte(txtSubnetID.Text.ToString());
				clsVariable.UDP.deviceID = Convert.ToByte(txtDeviceID.Text.ToString());
				clsVariable.UDP.addtional[0] = 0xF8;
				clsVariable.UDP.addtional[1] = no;
				
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		private void ReadTemperatureType()
		{
			try
			{
				// tempType returns to 0xFF before each request. ReadTempValue sends 0x01 only
				// while tempType is 0, so until something sets it to 0 the flag byte it sends is
				// 0x00.
				tempType = 0xFF;
				
				clsVariable.UDP.addtional = null;
				clsVariable.UDP.lengthOfAddtional = 0;
				clsVariable.UDP.operateCode = 0xE120;
				clsVariable.UDP.subnetID = Convert.ToByte(txtSubnetID.Text.ToString());
				clsVariable.UDP.deviceID = Convert.ToByte(txtDeviceID.Text.ToString());
				
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		private void ReadTemperatureRange()
		{
			try
			{
				clsVariable.UDP.addtional = null;
				clsVariable.UDP.lengthOfAddtional = 0;
				clsVariable.UDP.operateCode = 0x1900;
				clsVariable.UDP.subnetID = Convert.ToByte(txtSubnetID.Text.ToString());
				clsVariable.UDP.deviceID = Convert.ToByte(txtDeviceID.Text.ToString());
				
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		private void ReadFANSpeedMode()
		{
			try
			{
				clsVariable.UDP.addtional = null;
				clsVariable.UDP.lengthOfAddtional = 0;
				clsVariable.UDP.operateCode = 0xE124;
				clsVariable.UDP.subnetID = Convert.ToByte(txtSubnetID.Text.ToString());
				clsVariable.UDP.deviceID = Convert.ToByte(txtDeviceID.Text.ToString());
				
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		private void ReadGettingTemperature()
		{
			try
			{
				clsVariable.UDP.addtional = null;
				clsVariable.UDP.lengthOfAddtional = 0;
				clsVariable.UDP.operateCode = 0x018C;
				clsVariable.UDP.subnetID = Convert.ToByte(txtSubnetID.Text.ToString());
				clsVariable.UDP.deviceID = Convert.ToByte(txtDeviceID.Text.ToString());
				
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// The target comes from the parameters rather than the text boxes, so this request can
		/// address a device other than the one shown on the form.
		/// </summary>
		private void ReadTempValue(byte subnetID,byte deviceID)
		{
			try
			{
				clsVariable.UDP.addtional = new byte[1];
				clsVariable.UDP.lengthOfAddtional = 1;
				clsVariable.UDP.operateCode = 0xE3E7;
				clsVariable.UDP.subnetID = subnetID;
				clsVariable.UDP.deviceID = deviceID;
				
				if(tempType == 0)
				{
					clsVariable.UDP.addtional[0] = 0x01;
				}
				else
				{
					clsVariable.UDP.addtional[0] = 0x00;
				}
					
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		private void ReadACControl()
		{
			try
			{
				clsVariable.UDP.addtional = null;
				clsVariable.UDP.lengthOfAddtional = 0;
				clsVariable.UDP.operateCode = 0xE0EC;
				clsVariable.UDP.subnetID = Convert.ToByte(txtSubnetID.Text.ToString());
				clsVariable.UDP.deviceID = Convert.ToByte(txtDeviceID.Text.ToString());
				
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		#endregion

		#region DataArrival

		private void DataArrival(ushort operateCode,byte subnetID,byte deviceID,ushort deviceType,int lenOfAddtional,byte[] addtional)
		{
			try
			{
				// Only the operate code and payload are copied into the packet. The reply's
				// subnet, device ID and device type are not. Owner lets the dispatcher reach this
				// form.
				ReplyDispatcher.ReplyPacket packet = new ReplyDispatcher.ReplyPacket();
				packet.Owner = this;
				packet.operateCode = operateCode;
				packet.lenOfAddtional = lenOfAddtional;
				packet.addtional = addtional;

                // Invoke runs the dispatch synchronously on the thread that owns the form's
                // handle. If Invoke or Dispatch throws, the empty catch below discards the
                // exception and that reply is dropped silently.
                this.Invoke(new MethodInvoker(
		delegate()
		{
						new ReplyDispatcher(packet).Dispatch();
				}));
			}
			catch
			{
			}
		}

		#endregion
		
		#region Send Command

		private void btnSave_Address_Click(object sender, EventArgs e)
		{
			try
			{
				// saveSucceeded is cleared before every save, so it can only be true again after
				// this send.
				saveSucceeded = false;

				clsVariable.UDP.addtional = new byte[10];
				clsVariable.UDP.lengthOfAddtional = 10;
				clsVariable.UDP.operateCode = 0xF005;
				
				// The MAC text is split on dots, and each part is parsed as hex into payload bytes
				// 0 onward. For example, "1A.2B" gives 0x1A, 0x2B, and "1FF" parses to 511, which
				// the byte cast cuts to 0xFF. Bytes 8 and 9 are then set to the IDs, and a part at
				// index 10 or beyond throws. This method does not set UDP.subnetID or deviceID, so
				// the shared object keeps whatever target the last request set.
				string[] str = txtMAC.Text.Split('.');
				
				for (int i = 0; i < str.Length; i++)
				{
					clsVariable.UDP.addtional[i] = (byte)Convert.ToInt32(str[i], 16);	
				}
				
				clsVariable.UDP.addtional[8] = Convert.ToByte(txtSubnetID.Text.ToString());
				clsVariable.UDP.addtional[9] = Convert.ToByte(txtDeviceID.Text.ToString());
				
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		private void btnSave_Remark_Click(object sender, EventArgs e)
		{
			try
			{
				saveSucceeded = false;

				// The 20-byte remark is pre-filled with 0x20, an ASCII space. The trimmed text is
				// copied over the start and cut at 20 bytes, so "Room 5" fills 6 bytes followed by
				// 14 spaces. Encoding.ASCII turns non-ASCII characters into '?'.
				clsVariable.UDP.addtional = new byte[20];
				clsVariable.UDP.lengthOfAddtional = 20;
				clsVariable.UDP.operateCode = 16;
				
				for(int i = 0; i < 20; i++)
				{
					clsVariable.UDP.addtional[i] = 0x20;
				}
				
				byte[] buffer = System.Text.Encoding.ASCII.GetBytes(txtRemark.Text.Trim());
				
				Array.Copy(buffer, clsVariable.UDP.addtional, Math.Min(buffer.Length, clsVariable.UDP.addtional.Length));
				
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		private void txtRemark_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Uses the same non-blank MAC rule as the address button.
				btnSave_Remark.Enabled = (txtMAC.Text.Trim() == "") ? false : true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		private void btnSave_Motors_Click(object sender, EventArgs e)
		{
			try
			{
				clsVariable.UDP.addtional = new byte[2];
				clsVariable.UDP.lengthOfAddtional = 2;
				clsVariable.UDP.operateCode = 0xDC25;
				clsVariable.UDP.subnetID = Convert.ToByte(txtSubnetID.Text.ToString());
				clsVariable.UDP.deviceID = Convert.ToByte(txtDeviceID.Text.ToString());
				
				// Byte 0 is the checkbox flag. Byte 1 is the up-down value, converted through its
				// string form, so it must be a whole number from 0 to 255.
				if(chk1314.CheckState == CheckState.Checked)
				{
					clsVariable.UDP.addtional[0] = 0x01;
				}
				else
				{
					clsVariable.UDP.addtional[0] = 0x00;
				}
				
				clsVariable.UDP.addtional[1] = Convert.ToByte(nud1314.Value.ToString());
				
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		private void btnTest_Click(object sender, EventArgs e)
		{
			try
			{
				clsVariable.UDP.addtional = new byte[10];
				clsVariable.UDP.lengthOfAddtional = 10;
				clsVariable.UDP.operateCode = 0xE3F0;
				clsVariable.UDP.subnetID = Convert.ToByte(txtSubnetID.Text.ToString());
				clsVariable.UDP.deviceID = Convert.ToByte(txtDeviceID.Text.ToString());
				// Most of the ten test bytes are fixed. Byte 8 packs two indices into nibbles:
				// mode index 2 with fan index 3 gives 0x23. An unselected combo (-1) gives 0x0F in
				// its nibble, because -1 & 0x0F is 15.
				clsVariable.UDP.addtional[0] = 0x01;
				clsVariable.UDP.addtional[1] = 0x00;
				clsVariable.UDP.addtional[2] = 0x30;
				clsVariable.UDP.addtional[3] = 0x19;
				clsVariable.UDP.addtional[4] = 0x12;
				clsVariable.UDP.addtional[5] = 0xFF;
				clsVariable.UDP.addtional[6] = 0x00;
				clsVariable.UDP.addtional[7] = 0x00;
				clsVariable.UDP.addtional[8] = Convert.ToByte(((cboACMode.SelectedIndex & 0x0F) << 0x04 | (cboFANSpeed.SelectedIndex & 0x0F)));//AC Mode(F) + FAN Speed(F)
				clsVariable.UDP.addtional[9] = 0x19;
				
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		private void rdoDelay_Click(object sender, EventArgs e)
		{
			try
			{
				// Minutes rebuild the compressor list as 1 to 10 (10 items), and seconds rebuild
				// it as 3 to 127 (125 items). A sender with neither name leaves the list
				// unchanged. If that list is empty, setting SelectedIndex to 0 throws, and the
				// catch shows the error.
				switch ((sender as RadioButton).Name)
				{
					case "rdoMinute":
						{
							lblDelay_MinuteSecond.Text = "(M)";
	
							AddComboBoxItem(1, 10, cboDelay_Compressor);
							break;
						}
	
					case "rdoSecond":
						{
							lblDelay_MinuteSecond.Text = "(S)";
	
							AddComboBoxItem(3, 0x7f, cboDelay_Compressor);
							break;
						}
				}
				
				cboDelay_Compressor.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	
		private void btnSave_Delay_Click(object sender, EventArgs e)
		{
			try
			{
				clsVariable.UDP.addtional = new byte[4];
				clsVariable.UDP.lengthOfAddtional = 4;
				clsVariable.UDP.operateCode = 0xE3F6;
				clsVariable.UDP.subnetID = Convert.ToByte(txtSubnetID.Text.ToString());
				clsVariable.UDP.deviceID = Convert.ToByte(txtDeviceID.Text.ToString());
				
				// Combo indices become 1-based values: index 0 is sent as 1.
				clsVariable.UDP.addtional[0] = Convert.ToByte(cboDelay_FAN.SelectedIndex + 1);
				clsVariable.UDP.addtional[1] = Convert.ToByte(cboSwitchingOffFAN.SelectedIndex + 1);

				// In minute mode, index i sends i + 1, which matches the 1-10 list. In second
				// mode, index i sends i + 3 with the top bit set: index 0 sends 0x83, and index
				// 124 (the value 127) sends 0xFF.
				if (rdoMinute.Checked)
				{
					clsVariable.UDP.addtional[2] = Convert.ToByte((cboDelay_Compressor.SelectedIndex + 1));
				}
				else
				{
					clsVariable.UDP.addtional[2] = Convert.ToByte((cboDelay_Compressor.SelectedIndex + 3) | 0x80);//30s起跳，但時間設定仍由頭開始數
				}
				
				clsVariable.UDP.addtional[3] = Convert.ToByte(cboDelay_SwitchingOffCompressor.SelectedIndex + 1);
				
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void rdoVAV_Click(object sender, EventArgs e)
		{
			try
			{
				// Each mode rebuilds the three level lists and then immediately sends the matching
				// status byte. Clearing the items also clears any earlier selection.
				switch ((sender as RadioButton).Name)
				{
					case "rdoVoltage":
						{
							lblHigh_VAV.Text = "(V)";
							lblMedium_VAV.Text = "(V)";
							lblLow_VAV.Text = "(V)";
							
							AddComboBoxItem(0, 10, cboHigh_VAV);
							AddComboBoxItem(0, 10, cboMedium_VAV);
							AddComboBoxItem(0, 10, cboLow_VAV);
							
							SaveVAV_Status(0x02);
							break;
						}
						
					case "rdoCurrent":
						{
							lblHigh_VAV.Text = "(MA)";
							lblMedium_VAV.Text = "(MA)";
							lblLow_VAV.Text = "(MA)";
							
							AddComboBoxItem(4, 20, cboHigh_VAV);
							AddComboBoxItem(4, 20, cboMedium_VAV);
							AddComboBoxItem(4, 20, cboLow_VAV);
							
							SaveVAV_Status(0x01);
							break;
						}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	
		/// <summary>
		/// Adds the whole numbers from from to to, both included, as strings. If from is greater
		/// than to, the box is left empty.
		/// </summary>
		private void AddComboBoxItem(int from, int to,ComboBox cbo)
		{
			try
			{
				cbo.Items.Clear();
				
				for (int i = from; i <= to; i++)
				{
					cbo.Items.Add(i.ToString());
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btnSave_VAV_Click(object sender, EventArgs e)
		{
			try
			{
				clsVariable.UDP.addtional = new byte[3];
				clsVariable.UDP.lengthOfAddtional = 3;
				clsVariable.UDP.operateCode = 0xE3FA;
				clsVariable.UDP.subnetID = Convert.ToByte(txtSubnetID.Text.ToString());
				clsVariable.UDP.deviceID = Convert.ToByte(txtDeviceID.Text.ToString());
				
				// Each level is sent as the byte in the combo's text. Blank text falls back to the
				// first item, for example "4" in current mode. Non-numeric text, or a blank box
				// with an empty list, throws and is reported by the catch.
				clsVariable.UDP.addtional[0] = Convert.ToByte((cboHigh_VAV.Text == "" ? cboHigh_VAV.Items[0].ToString() : cboHigh_VAV.Text));
				clsVariable.UDP.addtional[1] = Convert.ToByte((cboMedium_VAV.Text == "" ? cboMedium_VAV.Items[0].ToString() : cboMedium_VAV.Text));
				clsVariable.UDP.addtional[2] = Convert.ToByte((cboLow_VAV.Text == "" ? cboLow_VAV.Items[0].ToString() : cboLow_VAV.Text));
				
				clsVariable.Socket.Send();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		
		#endregion

		#endregion
		
		#region Variable
		
		private System.ComponentModel.IContainer components = null;
		
		private string sql = string.Empty;
		private string roomNo = string.Empty;
		
		/// <summary>
		/// The save handlers clear saveSucceeded before each send.
		/// </summary>
		private bool saveSucceeded = false;
		private bool success = false;
		private bool paint = false;
		private bool paintScene = false;
		private bool paintStatus = true;
		
		private byte VAV = 0;

		private byte sensorNo = 1;
		/// <summary>
		/// tempType starts at 0xFF, the same value ReadTemperatureType puts back. ReadTempValue
		/// treats every value other than 0 the same way.
		/// </summary>
		private byte tempType = 0xFF;
		private byte resumeMode = 0xFF;

		private string ModifyType = string.Empty;
		private string ModifyTypeScene = string.Empty;

		private byte[] status = new byte[17];
		
		#endregion
		
		#region Event - Function
		
		/// <summary>
		/// bedsideNo has a default of 1, so handlers can be invoked without passing it.
		/// </summary>
		public delegate void ModifyDeviceInfoHandle(byte subnetID, byte deviceID, ushort deviceType, int bedsideNo = 1);
		public event ModifyDeviceInfoHandle ModifyDeviceInfo;

		/// <summary>
		/// These editor controls are created with the form instance, before Load runs. Only
		/// cboStatus gets items, and that happens in Load.
		/// </summary>
		private NumericUpDown numeric_Dimmer = new NumericUpDown();
		private NumericUpDown numeric_SwitchOnDelay = new NumericUpDown();
		private NumericUpDown numeric_ProtectionDelay = new NumericUpDown();
		private NumericUpDown numeric_Status = new NumericUpDown();
		
		private HScrollBar scroll_Dimmer = new HScrollBar();
		private HScrollBar scroll_ProtectionDelay = new HScrollBar();
		private HScrollBar scroll_Status = new HScrollBar();
		
		private System.Windows.Forms.DateTimePicker date = new DateTimePicker();
		private ComboBox cboStatus = new ComboBox();
		
		#endregion


	}
}
