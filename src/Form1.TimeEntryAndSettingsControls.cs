/*
 * Handles the time-entry dialog and the settings panel of the timer form. When OK is pressed with
 * valid hour, minute and second fields, btnOk_Click derives a license value from a registration
 * code in a settings XML file and compares it with a value built from getMcieoe. Before that
 * comparison it runs a check method from a DLL in a separate AppDomain and compares an MD5 of this
 * executable with a 32-byte trailer at its end. A matching license starts timing through a
 * decrypted initTimer DLL; otherwise a decrypted statTim DLL's judTier decides. The other handlers
 * move focus between the time boxes, fill the settings preview from file, font and colour dialogs,
 * record the chosen screen position, and enable or disable reminder and read-second controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace SpeechTimer
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Most failures in the checks below close the form without a message; only invalid digit
		/// input shows a message box, in the final else branch.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			TimeSpan enteredTime = new TimeSpan(0, 0, 0);
			// All three fields must pass isTimeNumber, so hours are also limited to 0..59.
			if (isTimeNumber(tbxHour.Text.ToString()) && isTimeNumber(tbxMin.Text.ToString()) && isTimeNumber(tbxSec.Text.ToString()))
			{
				DataSet settings = new DataSet();
				// The relative path is resolved against the current working directory. The first
				// row of the first table must have a regCode column. These reads are outside any
				// try block, so a missing file or column throws out of the handler.
				settings.ReadXml("../../Settings.xml");
				string regCode = settings.Tables[0].Rows[0]["regCode"].ToString();
				string publicExponent = "AQAB";
				string publicModulus = "i7ZFvS0/zr22YefT4gn/tWwf/9bapPD/99cOZ8AlSeMwfcft2CrZAfcSxQltlSW5y2Al62KKvrAwe7W/HlnfuzJf4szsCoj76EncuUKmfNNWNqkmRsfL3cjDyLezVMlt0Wy8HPvBf3xAqYI63Z0rMOo6qPxnmKh/5B8EwGeH9dvcJxa4rn2s1tQIir3HjT6OILfaHV9l41SgEVsDzMVe4grqFww94dyggbV23WvYaKM1OwVDoHlyPR+hfV/8V0noTBHKxMdwPf67timBpPwt6SY63uid/98poD1iZNnIJp0JKtM+T2PQ0UU+16uClbVRFgPLx2ZmdNMicKKn+/DBNw==";
				// machineCode is the value the derived licenseCode must equal for the licensed
				// branch to run.
				string machineCode = bsDPEncr(new FS_GetMcieoe().getMcieoe());
				string licenseCode;
				// regKey starts empty so it still has a value when decoding fails; it is used
				// later to derive the key for the local initTimer copy.
				string regKey = "";
				try
				{
					// The first two characters, swapped, are read as a hex offset to the
					// 32-character key. For example, a code starting "A0" gives "0A", which is 10.
					// These two characters also begin decodedCode.
					string decodedCode = regCode.Substring(1, 1) + regCode.Substring(0, 1);
					int keyOffset = Convert.ToUInt16(decodedCode, 16);
					// Offsets 0 and 1 are raised to 2 so the key never overlaps the two offset
					// characters.
					if (keyOffset < 2)
					{
						keyOffset = 2;
					}
					regKey = regCode.Substring(keyOffset, 32);
					// Cuts the key out of the code. A code shorter than offset + 32 makes
					// Substring throw, which leaves licenseCode empty.
					regCode = regCode.Substring(0, keyOffset) + regCode.Substring(keyOffset + 32, regCode.Length - keyOffset - 32);
					// Pass i reads characters 2i and 2i+1 of the stripped code, swapped, as one
					// hex byte. Pair 0 is the offset pair already in decodedCode, so the stripped
					// code needs at least 512 characters. For example, pass 1 reads character 3
					// and then character 2.
					for (int i = 1; i < 256; i++)
					{
						uint codeByte = Convert.ToUInt16(regCode.Substring(i * 2 + 1, 1) + regCode.Substring(i * 2, 1), 16);
						// Only the first 16 of the 32 key characters are used, as 8 hex bytes in a
						// cycle. For example, i = 9 gives 9 % 8 * 2 = 2.
						uint keyByte = Convert.ToUInt16(regKey.Substring(i % 8 * 2, 2), 16);
						// XOR of two bytes stays within 0..255, so HexEscape returns "%XX". Its
						// two hex digits are kept, and decodedCode ends at 512 characters.
						decodedCode += Uri.HexEscape(Convert.ToChar(codeByte ^ keyByte)).ToString().Substring(1, 2);
					}
					byte[] exponentBytes = Convert.FromBase64String(publicExponent);
					byte[] modulusBytes = Convert.FromBase64String(publicModulus);
					BigInteger modulus = new BigInteger(modulusBytes);
					BigInteger exponent = new BigInteger(exponentBytes);
					// decodedCode goes to encSat with the exponent and modulus built from the
					// Base64 constants above. bsDPEncr then gives the string compared with
					// machineCode.
					string encrypted = encSat(decodedCode, exponent, modulus);
					licenseCode = bsDPEncr(encrypted);
				}
				catch
				{
					// Any failure while decoding leaves licenseCode empty instead of ending the
					// handler.
					licenseCode = "";
				}
				string assemblyPath = Path.GetFullPath("../../dll/compareExe.dll");
				string className = "compareExe.LoadCompareExe";
				string methodName = "CalcMainProgram";
				// A separate AppDomain lets the loaded DLL be released again with
				// AppDomain.Unload. ProxyObject is created inside it from this executable's own
				// assembly.
				AppDomain appDomain = AppDomain.CreateDomain("DLL Unload test");
				string assemblyFile = Assembly.GetExecutingAssembly().Location;
				ProxyObject proxyObject = (ProxyObject)appDomain.CreateInstanceFromAndUnwrap(assemblyFile, "SpeechTimer.ProxyObject");
				proxyObject.LoadAssembly(assemblyPath);
				// The check method gets this executable's path as its only argument.
				object[] checkArgs = new object[1]
				{
					assemblyFile
				};
				// A false result unloads the domain and closes the form. A true result also
				// unloads it before going on.
				if (!proxyObject.Invoke(className, methodName, checkArgs))
				{
					AppDomain.Unload(appDomain);
					proxyObject = null;
					Close();
					return;
				}
				AppDomain.Unload(appDomain);
				proxyObject = null;
				string exePath = this.GetType().Assembly.Location;
				MD5 md5 = MD5.Create();
				try
				{
					// The running executable is opened with FileShare.ReadWrite for reading.
					FileStream exeStream = new FileStream(exePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
					// An executable of 32 bytes or fewer fails the check, and the form closes.
					if (exeStream.Length > 32)
					{
						byte[] trailer = new byte[32];
						exeStream.Seek(-32L, SeekOrigin.End);
						exeStream.Read(trailer, 0, 32);
						// The trailer passes through bsDPDryp by way of Base64, and only the first
						// 16 decoded bytes are compared.
						byte[] storedHash = Convert.FromBase64String(bsDPDryp(Convert.ToBase64String(trailer)));
						// Rotates each byte left by 3 bits within 8 bits. For example, 0x81 gives
						// (0x408 & 0xFF) | (0x81 >> 5) = 0x08 | 0x04 = 0x0C.
						for (int i = 0; i < 16; i++)
						{
							uint value = Convert.ToUInt16(storedHash[i]);
							uint high = value >> 5;
							uint rotated = ((value << 3) | high) & 0xFFu;
							storedHash[i] = Convert.ToByte(rotated);
						}
						// The hash covers every byte except the 32-byte trailer.
						byte[] body = new byte[exeStream.Length - 32];
						exeStream.Seek(0L, SeekOrigin.Begin);
						exeStream.Read(body, 0, body.Length);
						byte[] actualHash = md5.ComputeHash(body);
						int index;
						// Counts the matching bytes from the start; 16 means the whole hash
						// matches.
						for (index = 0; index < 16 && actualHash[index] == storedHash[index]; index++)
						{
						}
						if (index != 16)
						{
							Close();
							return;
						}
					}
					else
					{
						exeStream.Close();
						Close();
						return;
					}
				}
				catch
				{
					Close();
					return;
				}
				// The fields are already validated. Convert.ToInt32 accepts the leading or
				// trailing space that isTimeNumber allows, so " 5" gives 5.
				enteredTime = new TimeSpan(Convert.ToInt32(tbxHour.Text), Convert.ToInt32(tbxMin.Text), Convert.ToInt32(tbxSec.Text));
				if (machineCode == licenseCode)
				{
					_localTimer = enteredTime;
					// A zero duration resets the fields instead of starting.
					if (_localTimer != new TimeSpan(0, 0, 0))
					{
						lastTimer = _localTimer;
						btnPanLoad.Enabled = true;
						toolStripMenuLoad.Enabled = true;
						ToolStripMenuItemLoadTiming.Enabled = true;
						setTime = false;
						hideInitater();
						string initTimerPath = Path.GetFullPath("../../dll/initTimer.dll");
						string localInitTimerPath = Path.GetFullPath("./initTimer.dll");
						string initClassName = "initTimer.initTimerDll";
						string initMethodName = "setTimer";
						// The label, timer, menu items, tooltip, duration, start button and
						// language are passed to setTimer in this order.
						object[] initArgs = new object[8]
						{
							lblTimer,
							timer1,
							menuItem23,
							toolStripMenuPause,
							toolTipBtns,
							_localTimer,
							btnPanStart,
							_currLang
						};
						string decryptedPath = "";
						string localDecryptedPath = "";
						try
						{
							exePath = this.GetType().Assembly.Location;
							FileStream trailerStream = new FileStream(exePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
							if (trailerStream.Length > 32)
							{
								byte[] trailerBytes = new byte[32];
								trailerStream.Seek(-32L, SeekOrigin.End);
								trailerStream.Read(trailerBytes, 0, 32);
								trailerStream.Close();
								byte[] trailerHash = md5.ComputeHash(trailerBytes);
								// Each key byte is (hash[2j] + hash[2j+1]) % 255, so it is 0..254.
								// For example, 0x80 + 0x90 = 272, which gives 17.
								byte[] key = new byte[8];
								for (int j = 0; j < 8; j++)
								{
									key[j] = Convert.ToByte(Convert.ToChar(Convert.ToUInt16(Convert.ToChar(trailerHash[j * 2]) + Convert.ToChar(trailerHash[j * 2 + 1])) % 255));
								}
								// Replaces ".dll" with "_decrypted.dll": ".../initTimer.dll"
								// becomes ".../initTimer_decrypted.dll".
								decryptedPath = initTimerPath.Substring(0, initTimerPath.Length - 4) + "_decrypted.dll";
								DecFS(key, initTimerPath, decryptedPath);
								// The copy in the working directory is decrypted with a key
								// derived the same way from the MD5 of regKey, using
								// Encoding.Default.
								byte[] regKeyHash = md5.ComputeHash(Encoding.Default.GetBytes(regKey));
								byte[] key2 = new byte[8];
								for (int j = 0; j < 8; j++)
								{
									key2[j] = Convert.ToByte(Convert.ToChar(Convert.ToUInt16(Convert.ToChar(regKeyHash[j * 2]) + Convert.ToChar(regKeyHash[j * 2 + 1])) % 255));
								}
								localDecryptedPath = localInitTimerPath.Substring(0, localInitTimerPath.Length - 4) + "_decrypted.dll";
								DecFS(key2, localInitTimerPath, localDecryptedPath);
								try
								{
									FileStream decryptedStream = new FileStream(decryptedPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
									FileStream localDecryptedStream = new FileStream(localDecryptedPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
									// Both decrypted copies must have the same MD5; otherwise the
									// form closes.
									if (Convert.ToBase64String(md5.ComputeHash(decryptedStream)) == Convert.ToBase64String(md5.ComputeHash(localDecryptedStream)))
									{
										decryptedStream.Close();
										localDecryptedStream.Close();
										Random random = new Random();
										// random.Next(999) returns 0..998, and its parity picks
										// one of the two copies. The hashes just matched, so
										// either copy holds the same bytes.
										if (random.Next(999) % 2 == 0)
										{
											assemblyPath = decryptedPath;
										}
										else
										{
											assemblyPath = localDecryptedPath;
										}
										AppDomain timerDomain = AppDomain.CreateDomain("DLL Unload");
										string timerAssemblyFile = Assembly.GetExecutingAssembly().Location;
										ProxyObject timerProxy = (ProxyObject)timerDomain.CreateInstanceFromAndUnwrap(timerAssemblyFile, "SpeechTimer.ProxyObject");
										timerProxy.LoadAssembly(assemblyPath);
										// setTimer runs inside the second domain. Its bool result
										// is not checked here.
										timerProxy.Invoke(initClassName, initMethodName, initArgs);
										AppDomain.Unload(timerDomain);
										timerProxy = null;
										// Both decrypted files are removed once the domain is
										// unloaded.
										File.Delete(decryptedPath);
										File.Delete(localDecryptedPath);
									}
									else
									{
										decryptedStream.Close();
										localDecryptedStream.Close();
										Close();
										return;
									}
								}
								catch
								{
									Close();
									return;
								}
							}
							else
							{
								Close();
								return;
							}
							trailerStream.Close();
						}
						catch
						{
							// Removes any decrypted copy left behind by a failure before closing.
							if (File.Exists(decryptedPath))
							{
								File.Delete(decryptedPath);
							}
							if (File.Exists(localDecryptedPath))
							{
								File.Delete(localDecryptedPath);
							}
							Close();
							return;
						}
						// Runs only after setTimer was invoked without an exception.
						timingControlEnabled();
						setTime = false;
						if (ModeSlientToolStripMenuItem1.Checked)
						{
							// In silent mode the read-second sound plays asynchronously, and the
							// screen is cleared with tagClose true.
							PlaySound(_readSecMusic, null, SND_FILENAME | SND_NOSTOP | SND_NODEFAULT | SND_ASYNC);
							clearScreenSec(tagClose: true);
						}
					}
					else
					{
						tbxHour.Text = "0";
						tbxMin.Text = "00";
						tbxSec.Text = "00";
						tbxHour.Focus();
						tbxHour.SelectAll();
					}
				}
				else
				{
					// Unlicensed branch: judTier in statTim decides whether the entered time is
					// accepted.
					_localTimer = enteredTime;
					if (!(_localTimer != new TimeSpan(0, 0, 0)))
					{
						tbxHour.Text = "0";
						tbxMin.Text = "00";
						tbxSec.Text = "00";
						tbxHour.Focus();
						tbxHour.SelectAll();
					}
					else
					{
						string statTimPath = Path.GetFullPath("../../dll/statTim.dll");
						string statClassName = "statTim.statTimDll";
						string statMethodName = "judTier";
						object[] statArgs = new object[12]
						{
							enteredTime,
							btnPanLoad,
							toolStripMenuLoad,
							ToolStripMenuItemLoadTiming,
							lblTimer,
							timer1,
							_localTimer,
							menuItem23,
							toolStripMenuPause,
							toolTipBtns,
							btnPanStart,
							_currLang
						};
						// Uses the same trailer-derived key as the licensed branch, but with one
						// copy and no hash comparison.
						FileStream statStream = new FileStream(exePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
						if (statStream.Length > 32)
						{
							byte[] statTrailer = new byte[32];
							statStream.Seek(-32L, SeekOrigin.End);
							statStream.Read(statTrailer, 0, 32);
							statStream.Close();
							byte[] statTrailerHash = md5.ComputeHash(statTrailer);
							byte[] statKey = new byte[8];
							for (int j = 0; j < 8; j++)
							{
								statKey[j] = Convert.ToByte(Convert.ToChar(Convert.ToUInt16(Convert.ToChar(statTrailerHash[j * 2]) + Convert.ToChar(statTrailerHash[j * 2 + 1])) % 255));
							}
							string statDecryptedPath = statTimPath.Substring(0, statTimPath.Length - 4) + "_decrypted.dll";
							// The domain is created before the try block so that the catch can
							// unload it.
							AppDomain statDomain = AppDomain.CreateDomain("DLL Unload");
							ProxyObject statProxy = null;
							try
							{
								DecFS(statKey, statTimPath, statDecryptedPath);
								string statAssemblyFile = Assembly.GetExecutingAssembly().Location;
								statProxy = (ProxyObject)statDomain.CreateInstanceFromAndUnwrap(statAssemblyFile, "SpeechTimer.ProxyObject");
								statProxy.LoadAssembly(statDecryptedPath);
								// A true result starts timing as in the licensed branch; a false
								// one sets _localTimer back to zero.
								if (statProxy.Invoke(statClassName, statMethodName, statArgs))
								{
									lastTimer = _localTimer;
									setTime = false;
									hideInitater();
									timingControlEnabled();
									setTime = false;
									if (ModeSlientToolStripMenuItem1.Checked)
									{
										PlaySound(_readSecMusic, null, SND_FILENAME | SND_NOSTOP | SND_NODEFAULT | SND_ASYNC);
										clearScreenSec(tagClose: true);
									}
								}
								else
								{
									_localTimer = new TimeSpan(0, 0, 0);
								}
								AppDomain.Unload(statDomain);
								statProxy = null;
							}
							catch
							{
								AppDomain.Unload(statDomain);
								statProxy = null;
								if (File.Exists(statDecryptedPath))
								{
									File.Delete(statDecryptedPath);
								}
								Close();
								return;
							}
							// The decrypted copy is deleted on the normal return as well.
							if (File.Exists(statDecryptedPath))
							{
								File.Delete(statDecryptedPath);
							}
							return;
						}
						// A trailer that is too short closes the form.
						statStream.Close();
						Close();
					}
					return;
				}
			}
			else
			{
				MessageBox.Show(Properties.Resources.mbxInputNumber);
				tbxHour.Text = "0";
				tbxMin.Text = "00";
				tbxSec.Text = "00";
				tbxHour.Focus();
				tbxHour.SelectAll();
			}
		}

		/// <summary>
		/// Restores the label from _localTimer. Substring(1, 7) of "00:05:00" gives "0:05:00",
		/// which holds while hours are below 10 and there are no days. A running non-zero timer is
		/// stopped and shown as zero.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			lblTimer.Visible = true;
			lblTimer.Text = Convert.ToString(_localTimer).Substring(1, 7);
			if (_localTimer != new TimeSpan(0, 0, 0) && timer1.Enabled)
			{
				timer1.Enabled = false;
				timingControlDisabled();
				lblTimer.Text = "0:00:00";
			}
			setTime = false;
			hideInitater();
			if (ModeSlientToolStripMenuItem1.Checked)
			{
				clearScreenSec(tagClose: false);
			}
		}

		private void tbxHour_TextChanged(object sender, EventArgs e)
		{
			// The hour box moves on after one character; the minute and second boxes move on after
			// two.
			if (tbxHour.Text.Length == 1)
			{
				tbxMin.Focus();
				tbxMin.SelectAll();
			}
		}

		private void tbxMin_TextChanged(object sender, EventArgs e)
		{
			if (tbxMin.Text.Length == 2)
			{
				tbxSec.Focus();
				tbxSec.SelectAll();
			}
		}

		private void tbxSec_TextChanged(object sender, EventArgs e)
		{
			if (tbxSec.Text.Length == 2)
			{
				btnOk.Focus();
			}
		}

		/// <summary>
		/// Accepts one or two characters. A two-character value may have a single space on either
		/// side of one digit. The numeric value must be 0..59, and this bound applies to hours too.
		/// An empty string, or one of three or more characters, is rejected.
		/// </summary>
		private bool isTimeNumber(string inputString)
		{
			int result = 0;
			if (inputString.Length == 0 || inputString.Length > 2)
			{
				return false;
			}
			if (inputString.Length == 1)
			{
				// A single character must be a digit. Spaces are allowed only in two-character
				// input.
				if (Convert.ToChar(inputString.Substring(0, 1)) > '9' || Convert.ToChar(inputString.Substring(0, 1)) < '0')
				{
					return false;
				}
				result = Convert.ToInt32(inputString);
			}
			else if (inputString.Length == 2)
			{
				if (Convert.ToChar(inputString.Substring(0, 1)) > '9' || Convert.ToChar(inputString.Substring(0, 1)) < '0')
				{
					if (Convert.ToChar(inputString.Substring(0, 1)) != ' ')
					{
						return false;
					}
					if (Convert.ToChar(inputString.Substring(1, 1)) > '9' || Convert.ToChar(inputString.Substring(1, 1)) < '0')
					{
						return false;
					}
					// Convert.ToInt32 ignores the space, so " 7" gives 7; "7 " below gives 7 the
					// same way.
					result = Convert.ToInt32(inputString);
				}
				else if (Convert.ToChar(inputString.Substring(1, 1)) > '9' || Convert.ToChar(inputString.Substring(1, 1)) < '0')
				{
					if (Convert.ToChar(inputString.Substring(1, 1)) != ' ')
					{
						return false;
					}
					result = Convert.ToInt32(inputString);
				}
				else
				{
					result = Convert.ToInt32(inputString);
				}
			}
			if (result < 60 && result >= 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The five music buttons share this dialog setup, and each writes its own text box;
		/// btnMusicRemind15 fills txtMusic0. RestoreDirectory restores the working directory after
		/// the dialog, which the "../../" relative paths in this form depend on.
		/// </summary>
		private void btnMusicRemind11_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			DirectoryInfo directoryInfo = new DirectoryInfo("../../music/");
			openFileDialog.InitialDirectory = directoryInfo.FullName;
			openFileDialog.Filter = "WAV files (*.wav)|*.wav";
			openFileDialog.FilterIndex = 1;
			openFileDialog.RestoreDirectory = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				txtRemindMusic1.Text = openFileDialog.FileName;
			}
		}

		private void btnMusicRemind12_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			DirectoryInfo directoryInfo = new DirectoryInfo("../../music/");
			openFileDialog.InitialDirectory = directoryInfo.FullName;
			openFileDialog.Filter = "WAV files (*.wav)|*.wav";
			openFileDialog.FilterIndex = 1;
			openFileDialog.RestoreDirectory = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				txtRemindMusic2.Text = openFileDialog.FileName;
			}
		}

		private void btnMusicRemind13_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			DirectoryInfo directoryInfo = new DirectoryInfo("../../music/");
			openFileDialog.InitialDirectory = directoryInfo.FullName;
			openFileDialog.Filter = "WAV files (*.wav)|*.wav";
			openFileDialog.FilterIndex = 1;
			openFileDialog.RestoreDirectory = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				txtRemindMusic3.Text = openFileDialog.FileName;
			}
		}

		private void btnMusicRemind14_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			DirectoryInfo directoryInfo = new DirectoryInfo("../../music/");
			openFileDialog.InitialDirectory = directoryInfo.FullName;
			openFileDialog.Filter = "WAV files (*.wav)|*.wav";
			openFileDialog.FilterIndex = 1;
			openFileDialog.RestoreDirectory = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				txtRemindMusic4.Text = openFileDialog.FileName;
			}
		}

		private void btnMusicRemind15_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			DirectoryInfo directoryInfo = new DirectoryInfo("../../music/");
			openFileDialog.InitialDirectory = directoryInfo.FullName;
			openFileDialog.Filter = "WAV files (*.wav)|*.wav";
			openFileDialog.FilterIndex = 1;
			openFileDialog.RestoreDirectory = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				txtMusic0.Text = openFileDialog.FileName;
			}
		}

		/// <summary>
		/// The first letter selects the column (L, M or R) and the second the row (T, M or B),
		/// measured on the primary monitor. For example, "MM" on a 1920x1080 screen with a 400x200
		/// form gives (760, 440). An unknown code leaves the location unchanged.
		/// </summary>
		private void setFormPos(string pos)
		{
			int screenWidth = SystemInformation.PrimaryMonitorSize.Width;
			int screenHeight = SystemInformation.PrimaryMonitorSize.Height;
			switch (pos)
			{
				case "LT":
					base.Location = new Point(0, 0);
					break;
				case "LM":
					base.Location = new Point(0, screenHeight / 2 - base.Size.Height / 2);
					break;
				case "LB":
					base.Location = new Point(0, screenHeight - base.Size.Height);
					break;
				case "MT":
					base.Location = new Point(screenWidth / 2 - base.Size.Width / 2, 0);
					break;
				case "MM":
					base.Location = new Point(screenWidth / 2 - base.Size.Width / 2, screenHeight / 2 - base.Size.Height / 2);
					break;
				case "MB":
					base.Location = new Point(screenWidth / 2 - base.Size.Width / 2, screenHeight - base.Size.Height);
					break;
				case "RT":
					base.Location = new Point(screenWidth - base.Size.Width, 0);
					break;
				case "RM":
					base.Location = new Point(screenWidth - base.Size.Width, screenHeight / 2 - base.Size.Height / 2);
					break;
				case "RB":
					base.Location = new Point(screenWidth - base.Size.Width, screenHeight - base.Size.Height);
					break;
			}
		}

		/// <summary>
		/// Gives all nine position buttons the unselected look, so a click handler can then
		/// highlight only its own button.
		/// </summary>
		private void restorePosBut()
		{
			btnLT.FlatStyle = FlatStyle.Standard;
			btnLM.FlatStyle = FlatStyle.Standard;
			btnLB.FlatStyle = FlatStyle.Standard;
			btnMT.FlatStyle = FlatStyle.Standard;
			btnMM.FlatStyle = FlatStyle.Standard;
			btnMB.FlatStyle = FlatStyle.Standard;
			btnRT.FlatStyle = FlatStyle.Standard;
			btnRM.FlatStyle = FlatStyle.Standard;
			btnRB.FlatStyle = FlatStyle.Standard;
			btnLB.BackColor = Color.LightGray;
			btnLM.BackColor = Color.LightGray;
			btnLT.BackColor = Color.LightGray;
			btnMB.BackColor = Color.LightGray;
			btnMM.BackColor = Color.LightGray;
			btnMT.BackColor = Color.LightGray;
			btnRB.BackColor = Color.LightGray;
			btnRM.BackColor = Color.LightGray;
			btnRT.BackColor = Color.LightGray;
		}

		/// <summary>
		/// Each position button highlights itself and stores its code in _timerPos. These are the
		/// same codes that setFormPos handles.
		/// </summary>
		private void btnLT_Click(object sender, EventArgs e)
		{
			restorePosBut();
			btnLT.FlatStyle = FlatStyle.Popup;
			btnLT.BackColor = Color.DarkGray;
			_timerPos = "LT";
		}

		private void btnMT_Click(object sender, EventArgs e)
		{
			restorePosBut();
			btnMT.FlatStyle = FlatStyle.Popup;
			btnMT.BackColor = Color.DarkGray;
			_timerPos = "MT";
		}

		private void btnRT_Click(object sender, EventArgs e)
		{
			restorePosBut();
			btnRT.FlatStyle = FlatStyle.Popup;
			btnRT.BackColor = Color.DarkGray;
			_timerPos = "RT";
		}

		private void btnLM_Click(object sender, EventArgs e)
		{
			restorePosBut();
			btnLM.FlatStyle = FlatStyle.Popup;
			btnLM.BackColor = Color.DarkGray;
			_timerPos = "LM";
		}

		private void btnMM_Click(object sender, EventArgs e)
		{
			restorePosBut();
			btnMM.FlatStyle = FlatStyle.Popup;
			btnMM.BackColor = Color.DarkGray;
			_timerPos = "MM";
		}

		private void btnRM_Click(object sender, EventArgs e)
		{
			restorePosBut();
			btnRM.FlatStyle = FlatStyle.Popup;
			btnRM.BackColor = Color.DarkGray;
			_timerPos = "RM";
		}

		private void btnLB_Click(object sender, EventArgs e)
		{
			restorePosBut();
			btnLB.FlatStyle = FlatStyle.Popup;
			btnLB.BackColor = Color.DarkGray;
			_timerPos = "LB";
		}

		private void btnMB_Click(object sender, EventArgs e)
		{
			restorePosBut();
			btnMB.FlatStyle = FlatStyle.Popup;
			btnMB.BackColor = Color.DarkGray;
			_timerPos = "MB";
		}

		private void btnRB_Click(object sender, EventArgs e)
		{
			restorePosBut();
			btnRB.FlatStyle = FlatStyle.Popup;
			btnRB.BackColor = Color.DarkGray;
			_timerPos = "RB";
		}

		private void btnBackBrowse_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			DirectoryInfo directoryInfo = new DirectoryInfo("../../imgs/");
			openFileDialog.InitialDirectory = directoryInfo.FullName;
			// Filter index 1 makes jpg the first filter shown; bmp is the second.
			openFileDialog.Filter = "jpg files (*.jpg)|*.jpg|bmp files (*.bmp)|*.bmp";
			openFileDialog.FilterIndex = 1;
			openFileDialog.RestoreDirectory = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				txtBack.Text = openFileDialog.FileName;
				// Only the preview shows the new image at this point. The path is kept in txtBack.
				// The image it showed before is released.
				Image lastPreview = lblPreviewTimer.Image;
				lblPreviewTimer.Image = Image.FromFile(openFileDialog.FileName);
				if (lastPreview != null)
				{
					lastPreview.Dispose();
				}
			}
		}

		private void btnFont_Click(object sender, EventArgs e)
		{
			fontDialog1.ShowColor = true;
			fontDialog1.Font = lblTimer.Font;
			fontDialog1.Color = lblTimer.ForeColor;
			// Any result other than Cancel applies the choice.
			if (fontDialog1.ShowDialog() != DialogResult.Cancel)
			{
				lblPreviewTimer.Font = fontDialog1.Font;
				lblPreviewTimer.ForeColor = fontDialog1.Color;
			}
		}

		private void trackBarTransparent_ValueChanged(object sender, EventArgs e)
		{
			// Each track-bar step is 10 percent, so a value of 7 shows "70%".
			lblTransparent.Text = (trackBarTransparent.Value * 10).ToString() + "%";
		}

		private void btnConfigBackColor_Click(object sender, EventArgs e)
		{
			// The dialog opens on the preview's current back colour, and only the preview is
			// changed.
			colorDialog1.Color = lblPreviewTimer.BackColor;
			if (colorDialog1.ShowDialog() != DialogResult.Cancel)
			{
				lblPreviewTimer.BackColor = colorDialog1.Color;
			}
		}

		/// <summary>
		/// Each reminder check box enables or disables the four controls in its own row: text,
		/// seconds, music path and browse button.
		/// </summary>
		private void cBoxRemind11_CheckedChanged(object sender, EventArgs e)
		{
			if (cBoxRemind11.Checked)
			{
				txtRemind1.Enabled = true;
				txtRemind1Sec.Enabled = true;
				txtRemindMusic1.Enabled = true;
				btnMusicRemind11.Enabled = true;
			}
			else
			{
				txtRemind1.Enabled = false;
				txtRemind1Sec.Enabled = false;
				txtRemindMusic1.Enabled = false;
				btnMusicRemind11.Enabled = false;
			}
		}

		private void cBoxRemind12_CheckedChanged(object sender, EventArgs e)
		{
			if (cBoxRemind12.Checked)
			{
				txtRemind2.Enabled = true;
				txtRemind2Sec.Enabled = true;
				txtRemindMusic2.Enabled = true;
				btnMusicRemind12.Enabled = true;
			}
			else
			{
				txtRemind2.Enabled = false;
				txtRemind2Sec.Enabled = false;
				txtRemindMusic2.Enabled = false;
				btnMusicRemind12.Enabled = false;
			}
		}

		private void cBoxRemind13_CheckedChanged(object sender, EventArgs e)
		{
			if (cBoxRemind13.Checked)
			{
				txtRemind3.Enabled = true;
				txtRemind3Sec.Enabled = true;
				txtRemindMusic3.Enabled = true;
				btnMusicRemind13.Enabled = true;
			}
			else
			{
				txtRemind3.Enabled = false;
				txtRemind3Sec.Enabled = false;
				txtRemindMusic3.Enabled = false;
				btnMusicRemind13.Enabled = false;
			}
		}

		private void cBoxRemind14_CheckedChanged(object sender, EventArgs e)
		{
			if (cBoxRemind14.Checked)
			{
				txtRemind4.Enabled = true;
				txtRemind4Sec.Enabled = true;
				txtRemindMusic4.Enabled = true;
				btnMusicRemind14.Enabled = true;
			}
			else
			{
				txtRemind4.Enabled = false;
				txtRemind4Sec.Enabled = false;
				txtRemindMusic4.Enabled = false;
				btnMusicRemind14.Enabled = false;
			}
		}

		/// <summary>
		/// Turning read-second on also checks the silent-read box. Turning it off sets the seconds
		/// to "0" and unchecks the silent box before disabling it.
		/// </summary>
		private void cbxConfigReadSec_CheckedChanged(object sender, EventArgs e)
		{
			if (cbxConfigReadSec.Checked)
			{
				txtConfigReadSec.Enabled = true;
				cbxSlientReadSec.Enabled = true;
				cbxSlientReadSec.Checked = true;
			}
			else
			{
				txtConfigReadSec.Text = "0";
				txtConfigReadSec.Enabled = false;
				cbxSlientReadSec.Checked = false;
				cbxSlientReadSec.Enabled = false;
			}
		}

		/// <summary>
		/// The lock-seconds box is editable only while lock-on-timeout is checked.
		/// </summary>
		private void cbxTimeOutLockScreen_CheckedChanged(object sender, EventArgs e)
		{
			if (cbxTimeOutLockScreen.Checked)
			{
				txtTimeOutLockSec.Enabled = true;
			}
			else
			{
				txtTimeOutLockSec.Enabled = false;
			}
		}
	}
}
