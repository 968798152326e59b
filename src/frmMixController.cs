using System;
using System.Data;
using System.Windows.Forms;

namespace SmartHotel
{
	public partial class frmMixController : frmBase
	{
	    #region Initialization  

		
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

					clsVariable.Socket.DataArrival += new clsSocket.DataArrivalEventHandler(DataArrival);
					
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

					txtSubnetID.Text = clsVariable.UDP.subnetID.ToString();
					txtDeviceID.Text = clsVariable.UDP.deviceID.ToString();
					
					lblResumeMode.Top -= 45;
					cboResumeMode.Top -= 45;
					lblSceneNo.Top -= 45;
					txtSceneNo.Top -= 45;
			
				#endregion

				#region ReadData

					// These requests address the IDs shown in the text boxes, which are filled
					// just above. The delays space out the requests so the replies do not overlap.
					ReadMACAddress();
					clsVariable.Func.Delay(200);
					ReadRemark();
					clsVariable.Func.Delay(200);
				
				#endregion

				#region Initial ComboBox

					AddComboBoxItem(0, 60, cboStep1);
					AddComboBoxItem(0, 60, cboStep2);
					AddComboBoxItem(0, 60, cboStep3);
					AddComboBoxItem(0, 60, cboStep4);
				
				#endregion

				#region Get Data From Database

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
					
					// The device type code is passed in as an integer literal, so no quoting is
					// needed in the SQL.
					sql = "SELECT fModel FROM DeviceType WHERE fDeviceType = " + Convert.ToInt32("5020");
					txtModel.Text = clsVariable.Database.ExecuteString(sql);
					
					clsVariable.Func.Delay(100);

				#endregion
				
				#region Initial Setting

					btnSave_Address.Enabled = false;
					btnSave_Remark.Enabled = false;

					cboStatus.Items.Clear();
					cboStatus.Items.Add("OFF");
					cboStatus.Items.Add("ON");
				
				#endregion

				#region 設置Channel

					// Channel layout is fixed: rows 1-3 are dimmers, 4-12 are relays, 13-14 are
					// motor relays and 15 is a 16A relay.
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

					// Rows are added one at a time; cell 0 is set from i + 1, which overwrites the
					// channel number written just before by the same rule.
					for(int i = 0; i < 15; i++)
					{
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
								// Dimmer channels start at level "0" and relay channels start at
								// "OFF".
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
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		#endregion

	    #region Event Function
		
		void Value_TextChanged(object sender, EventArgs e)
		{
			try
			{
				string val = (sender as TextBox).Text;
				byte minVal = 1;
				byte maxVal = 254;
				
				// Saving the address needs the address read back from the device, so the button
				// stays disabled while txtMAC is empty.
				btnSave_Address.Enabled = (txtMAC.Text.Trim() == "") ? false : true;
				
				// Tag "Alden" widens the upper bound to 255 and Tag "Ping" allows 0 to 30; all
				// other boxes stay within 1-254.
				if((sender as TextBox).Tag != null && (sender as TextBox).Tag.ToString() == "Alden" )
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
				// VAV is reset before the request goes out so that no stale value remains while
				// waiting for the reply.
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
		
		private void ReadTempValue(byte subnetID,byte deviceID)
		{
			try
			{
				clsVariable.UDP.addtional = new byte[1];
				clsVariable.UDP.lengthOfAddtional = 1;
				clsVariable.UDP.operateCode = 0xE3E7;
				clsVariable.UDP.subnetID = subnetID;
				clsVariable.UDP.deviceID = deviceID;
				
				// A tempType of 0 sends flag 1 and any other value sends 0. This includes the 0xFF
				// reset set by ReadTemperatureType, which is used until a 0xE128 reply arrives.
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
				string mac = string.Empty;
				string remark = string.Empty;

                // Socket replies can arrive off the UI thread, so control updates are marshalled
                // through Invoke. Any exception, including a short payload, is swallowed silently
                // by the empty catch.
                this.Invoke(new MethodInvoker(
		delegate()
		{
						switch(operateCode)
						{
							case 0xF004 :
							{
								#region 0xF004 - Reply Current MAC Address
									
									// The last payload byte is left out of the address; each
									// remaining byte becomes two hex digits joined by dots, for
									// example 0A.1B.
									for(int i = 0; i < lenOfAddtional - 1; i++)
									{
										mac += addtional[i].ToString("X2") + ".";
									}
									
									txtMAC.Text = mac.Trim('.');
									// The sign flag is set by each reply handler and cleared
									// before a save is sent, so it marks that a reply has been
									// seen.
									sign = true;

								#endregion
										
								break;
							}
							
							case 0x0010 :
							{
								#region 0x0010 - Reply Device Remark
		
									// The whole payload is decoded, so trailing spaces that pad
									// the fixed field are removed by the Trim below.
									remark = System.Text.Encoding.Default.GetString(addtional);
									
									txtRemark.Text = remark.Trim();
									sign = true;

								#endregion
										
								break;
							}
		
							case 0xDC24 :
							{
								#region 0xDC24 - Reply Motor
		
									chk1314.CheckState = (addtional[0] == 0x01) ? CheckState.Checked : CheckState.Unchecked;
									nud1314.Value = addtional[1];
									sign = true;

								#endregion
										
								break;
							}

							case 0x0184 :
							{
								#region 0x0184 - Reply VAV_Status
		
									if(addtional[0] == 0x01)
									{
										rdoCurrent.Checked = true;
									}
									else
									{
										rdoVoltage.Checked = true;
									}
									
									sign = true;
	
									// Reading the VAV values is chained after the status reply, so
									// the radio buttons are already set and the unit ranges below
									// are chosen correctly.
									ReadVAV();

								#endregion
										
								break;
							}

							case 0xE309 :
							{
								#region 0xE309 - Reply VAV
		
									// The item ranges have to be rebuilt before the Text is set,
									// so the device values fall within the current mode's list
									// (4-20 mA or 0-10 V).
									if(rdoCurrent.Checked)
									{
										lblHigh_VAV.Text = "(mA)";
										lblMedium_VAV.Text = "(mA)";
										lblLow_VAV.Text = "(mA)";
										
										AddComboBoxItem(4, 20, cboHigh_VAV);
										AddComboBoxItem(4, 20, cboMedium_VAV);
										AddComboBoxItem(4, 20, cboLow_VAV);
									}
                                    else
                                    {
										lblHigh_VAV.Text = "(V)";
										lblMedium_VAV.Text = "(V)";
										lblLow_VAV.Text = "(V)";
										
										AddComboBoxItem(0, 10, cboHigh_VAV);
										AddComboBoxItem(0, 10, cboMedium_VAV);
										AddComboBoxItem(0, 10, cboLow_VAV);
									}
		
									cboHigh_VAV.Text = addtional[0].ToString();
									cboMedium_VAV.Text = addtional[1].ToString();
									cboLow_VAV.Text = addtional[2].ToString();
									
									sign = true;

								#endregion
										
								break;
							}
							
							case 0xE303 :
							{
	                            #region 0xE303 - Reply Test
	
									if(addtional[0] == 0x01)
									{
										rdoAutomatically.Checked = true;
									}
									else
									{
										rdoManually.Checked = true;
									}
		
									nudInterval.Text = addtional[1].ToString("D2").ToString();
									// The hour and minute bytes are shown as hex digits, so 0x12
									// 0x30 reads as 12:30 (BCD-style). The fixed date prefix only
									// gives the picker a parseable value.
									dtpStart.Text = "20100101 " + addtional[2].ToString("X2") + ":" + addtional[3].ToString("X2");
									dtpEnd.Text = "20100101 " + addtional[4].ToString("X2") + ":" + addtional[5].ToString("X2");
		
									// 0xFF maps to the first mode and 0x00 to the second; 0x01 and
									// any unknown value both fall to the third.
									switch (addtional[6])
									{
										case 0xFF:
											cboACMode.SelectedIndex = 0;
											break;
		
										case 0x00:
											cboACMode.SelectedIndex = 1;
											break;
		
										case 0x01:
											cboACMode.SelectedIndex = 2;
											break;
		
										default:
											cboACMode.SelectedIndex = 2;
											break;
									}
									
									cboFANSpeed.SelectedIndex = addtional[7];
									cboTemperature.Text = addtional[8].ToString();
									
									sign = true;

								#endregion
										
								break;
							}

							case 0xE305 :
							{
								#region 0xE305 - Reply Delay
		
	                                // The device sends 1-based values; a 0 byte gives index -1,
	                                // which clears the selection.
	                                cboDelay_FAN.SelectedIndex = addtional[0] - 1;
	                                cboSwitchingOffFAN.SelectedIndex = addtional[1] - 1;
	
									// Bit 7 of byte 2 selects the unit: clear means minutes, set
									// means seconds. It is masked off below before the count is
									// used as an index.
									if( (addtional[2] & 0x80) == 0x00)
									{
										rdoMinute.Checked = true;
									}
									else
									{
										rdoSecond.Checked = true;
									}
									
									// The unit flag must be stripped before indexing; for example
									// 0x85 becomes 5, which in seconds mode is index 2.
									addtional[2] = (byte)(addtional[2] & 0x7F);
									if (rdoMinute.Checked)
									{
										cboDelay_Compressor.SelectedIndex = addtional[2] - 1;
									}
									else
									{
										// Seconds mode lists items from 3 upward, so a raw value
										// of 3 maps to index 0; the save path adds 3 back before
										// sending.
										cboDelay_Compressor.SelectedIndex = addtional[2] - 3;//30s起跳，但時間設定仍由頭開始數
									}
	
	                                cboDelay_SwitchingOffCompressor.SelectedIndex = addtional[3] - 1;

	                                sign = true;

								#endregion
										
								break;
							}

							case 0xE30D :
							{
								#region 0xE30D - Reply Switch
		
									int idx = 0;
									
									// Reply bytes 19 through 44 (26 values) map one by one to the
									// non-skipped channel rows, in row order.
									for(int i = 19; i < 45; i++)
									{
										while((dgvChannel[2, idx].Value == null || dgvChannel[2, idx].Value.ToString() == "<N/A>") && idx < (dgvChannel.Rows.Count - 1))
										{
											idx++;	
										}
										
										dgvChannel[2, idx].Value = addtional[i];
	
										if(idx == 0 || idx == 1 || idx == 2)
										{
											if(colLoadType.Visible && dgvChannel[3, idx].Value != null)
											{
												if(dgvChannel[3, idx].Value.ToString() == "Relay" || dgvChannel[3, idx].Value.ToString() == "")
												{
													dgvChannel[3, idx].Value = colLoadType.Items[1];
												}
											}
										}
										else
										{
											if(colLoadType.Visible && dgvChannel[3, idx].Value != null)
											{
												if(dgvChannel[3, idx].Value.ToString() == "Dimming" || dgvChannel[3, idx].Value.ToString() == "")
												{
													dgvChannel[3, idx].Value = colLoadType.Items[0];
												}
											}
										}
										
										idx++;
									}
									
									clsVariable.Func.ReSortNumeric(dgvChannel, 1, true);
									
									sign = true;

								#endregion
										
								break;
							}
							
							case 0x1901 :
							{
								#region Reply Temperature Range

									int idx = 0;
	
									for(int i = 0; i < 6; i++)
									{
										// Only rows with a real value in column 5 receive the six
										// range entries. The payload is laid out as six-byte
										// blocks at offsets 0, 6, 12 and 18.
										while((dgvChannel[5, idx].Value == null || dgvChannel[5, idx].Value.ToString() == "<N/A>") && idx < (dgvChannel.Rows.Count - 1))
										{
											idx++;	
										}
										
										dgvChannel[7, idx].Value = addtional[0 + i].ToString();
										dgvChannel[8, idx].Value = addtional[6 + i].ToString();
										
										// 255 in the third block marks that channel's pair as not
										// applicable, so the fourth block is not shown for it.
										if(addtional[12 + i] == 255)
										{
											dgvChannel[9, idx].Value = "<N/A>";
											dgvChannel[10, idx].Value = "<N/A>";
										}
										else
										{
	                                        dgvChannel[9, idx].Value = addtional[12 + i].ToString();
											dgvChannel[10, idx].Value = addtional[18 + i].ToString();
										}

										idx++;
									}

									int count = 0;
									int order = 3;
									
									idx = 0;

									// A dimming row whose lower × upper limit product is 0 has
									// columns 3 and 4 blanked to "<N/A>"; rows with "<N/A>" limits
									// are left alone.
									foreach (DataGridViewRow row in dgvChannel.Rows)
									{
										if (row.Cells["colLowerLimit"].Value.ToString() != "<N/A>")
										{
											count = int.Parse(row.Cells["colLowerLimit"].Value.ToString()) * int.Parse(row.Cells["colHigherLimit"].Value.ToString());

											if (count == 0)
											{
												dgvChannel[order, idx].Value = "<N/A>";
												dgvChannel[order + 1, idx].Value = "<N/A>";
											}
										}

										idx++;
									}

									sign = true;

								#endregion
										
								break;
							}

							case 0x0190 :
							{
								#region 0x0190 - Getting Temperature
	
									double temp = 0;
									
									// Raw bytes are treated as Fahrenheit and converted to
									// Celsius; for example 77 gives (77 − 32) × 5 / 9 = 25.00.
									temp = (double)(((double)addtional[0] - 32.0) * 5.0 / 9);
									
									lblTemp1.Text = temp.ToString("F2");
									
									temp = (double)(((double)addtional[1] - 32.0) * 5.0 / 9);
									
									lblTemp2.Text = temp.ToString("F2");

	                               	// The control voltage is sent in tenths; for example 55 is
	                               	// shown as 5.50.
	                               	lblControlVoltage.Text = ((float)addtional[2] / 10).ToString("F2");
									sign = true;

								#endregion
	
								break;		
							}

							case 0xE149 :
							{
								#region 0xE149 - Reply Absent Control

									sign = true;
								
	                           	#endregion
										
								break;
							}

							case 0xE128 :
							{
								#region 0xE128 - Reply FANSpeedMode

	                                // tempType is cached from byte 0 and later decides the flag
	                                // byte sent by ReadTempValue.
	                                tempType = addtional[0];

									cboTMP.SelectedIndex = addtional[0];
									cboFANSPEED.SelectedIndex = addtional[1];
									sign = true;
		
									// The temperature range is requested only after tempType has
									// been updated from this reply.
									ReadTemperatureRange();
									
									#endregion
										
								break;
							}

							case 0xE6A2 :
							{
								#region 0xE6A2 - Reply Scene Case

								#endregion
		
								break;
							}
							
							case 0xE351 :
							{
								#region Reply Scene Protection Delay
		
										// Bytes 1 and 2 form seconds and hundredths; for example 3
										// and 5 give "3.05".
										colSceneProtectDelay.Value = addtional[1].ToString() + "." + addtional[2].ToString("D2");

								#endregion
		
								break;
							}

						}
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
				sign = false;

				clsVariable.UDP.addtional = new byte[10];
				clsVariable.UDP.lengthOfAddtional = 10;
				clsVariable.UDP.operateCode = 0xF005;
				
				// Each dot-separated hex group fills one byte, starting at offset 0. More than 8
				// groups would overwrite the subnet/device slots at 8 and 9, and more than 10
				// would throw.
				string[] str = txtMAC.Text.Split('.');
				
				for (int i = 0; i < str.Length; i++)
				{
					clsVariable.UDP.addtional[i] = (byte)Convert.ToInt32(str[i], 16);	
				}
				
				// Bytes 8 and 9 carry the new subnet and device IDs that are to be written
				// alongside the address.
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
				sign = false;

				clsVariable.UDP.addtional = new byte[20];
				clsVariable.UDP.lengthOfAddtional = 20;
				clsVariable.UDP.operateCode = 16;
				
				// The remark is a fixed 20-byte field padded with spaces; longer text is cut to 20
				// bytes by the Math.Min copy.
				for(int i = 0; i < 20; i++)
				{
					clsVariable.UDP.addtional[i] = 0x20;
				}
				
				// ASCII encoding turns non-ASCII characters into '?', while the read path decodes
				// with the system default code page.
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
				// The remark cannot be saved before the device address has been read into txtMAC.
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
				clsVariable.UDP.addtional[0] = 0x01;
				clsVariable.UDP.addtional[1] = 0x00;
				clsVariable.UDP.addtional[2] = 0x30;
				clsVariable.UDP.addtional[3] = 0x19;
				clsVariable.UDP.addtional[4] = 0x12;
				clsVariable.UDP.addtional[5] = 0xFF;
				clsVariable.UDP.addtional[6] = 0x00;
				clsVariable.UDP.addtional[7] = 0x00;
				// The high nibble holds the AC mode index and the low nibble the fan speed index;
				// for example mode 2 and speed 1 give 0x21. Each index is masked to 4 bits.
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
	
							// Seconds start at 3 and go up to 0x7F because bit 7 is reserved as
							// the unit flag.
							AddComboBoxItem(3, 0x7f, cboDelay_Compressor);
							break;
						}
				}
				
				// Resetting the selection after refilling the list keeps the index within the new
				// range, so the save path always encodes a valid item.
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
				
				// The device counts from 1 while combo indices count from 0; a combo with no
				// selection (-1) sends 0.
				clsVariable.UDP.addtional[0] = Convert.ToByte(cboDelay_FAN.SelectedIndex + 1);
				clsVariable.UDP.addtional[1] = Convert.ToByte(cboSwitchingOffFAN.SelectedIndex + 1);

				if (rdoMinute.Checked)
				{
					// Minutes mode sends index + 1, so the first item (1 minute) is sent as 1, and
					// bit 7 stays clear.
					clsVariable.UDP.addtional[2] = Convert.ToByte((cboDelay_Compressor.SelectedIndex + 1));
				}
				else
				{
					// Seconds mode sets bit 7 to mark the unit; for example index 2 gives (2 + 3)
					// | 0x80 = 0x85. This is the inverse of the 0xE305 reply handling.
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
							
							// Status 0x02 selects voltage and 0x01 selects current, matching the
							// 0x0184 reply check, where only 0x01 counts as current.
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
	
		private void AddComboBoxItem(int from, int to,ComboBox cbo)
		{
			try
			{
				// The list is always cleared first, so calling this again with a new range
				// replaces the items instead of appending to them.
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
				
				// An empty combo text falls back to the first item, which is 0 V or 4 mA depending
				// on the current mode.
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
		
		private bool sign = false;
		private bool success = false;
		private bool paint = false;
		private bool paintScene = false;
		private bool paintStatus = true;
		
		private byte VAV = 0;

		private byte sn = 1;
		private byte tempType = 0xFF;
		private byte resumeMode = 0xFF;

		private string ModifyType = string.Empty;
		private string ModifyTypeScene = string.Empty;

		private byte[] status = new byte[17];
		
		#endregion
		
		#region Event - Function
		
		public delegate void ModifyDeviceInfoHandle(object sender,string ip,byte subnetID,byte deviceID,UInt16 deviceType);
		public event ModifyDeviceInfoHandle ModifyDeviceInfo;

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
