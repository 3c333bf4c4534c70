using NLog;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;

namespace renlaRel.Commands
{
	/// <summary>
	/// Queues CommandBase objects and keeps at most one of them in flight as _currentCommand, using
	/// a one-shot timer for its reply. Real-time commands bypass the queue. Replies arrive on the
	/// SerialPort event thread and are reported through the events below.
	/// </summary>
	public class CommandExecuter : IDisposable
	{
		#region Events

		public event EventHandler PortConnectionLost;
		public event EventHandler<PortSearchProgressEventArgs> PortSearchProgress;
		public event EventHandler<SerialDataEventArgs> InstructionPosted;
		public event EventHandler<SerialDataEventArgs> DataReceived;
		public event EventHandler<StatusInfoEventArgs> StatusReceived;
		public event EventHandler<StreamingInWorkEventArgs> StreamingInWork;
		public event EventHandler<StreamingFinishedEventArgs> StreamingFinished;
		public event EventHandler<TimeOutElapsedEventArgs> TimeOutElapsed;
		public event EventHandler<NullpunkteAusCncReceivedEventArgs> NullpunkteAusCncReceived;
		public event EventHandler<RawDataReceivedEventArgs> RawDataReceived;
		public event EventHandler<ParameterAusCncReceivedEventArgs> ParameterAusCncReceived;

		#endregion Events

		#region Felder

		// Logger
		private static Logger _log = LogManager.GetCurrentClassLogger();

		// Zugriff auf die serielle Schnittstelle
		private readonly object _locker = new object();

		// Queue und Übergabe des aktuellen Befehls (UI-Thread und Empfangs-Thread)
		private readonly object _locker_For_Queue = new object();

		// Arbeit-Queue. Weiteren Befehl fügt man am ende der Liste hinzu.
		// Es wird immer der erste (der älteste) Eintrag ausgeführt.
		private Queue<CommandBase> _queue = new Queue<CommandBase>();

		// Speicher für den aktuellen Befehl
		private CommandBase _currentCommand;

		private List<byte> _ReceivedData = new List<byte>();

		// COM-Port - Objekt für die serielle Schnittstelle
		private SerialPort _port;

		// TimeOutTimer
		// Soll nach einer eingestellten Zeit ausgelöst werden. Ziel ist ein Schutzmechanismus, falls keine Rückmeldung
		// vom Maschinencontroller erhalten werden kann.
		// Wertet die Systemzeit aus, daher besser geeignet als Thread.Sleep
		private System.Timers.Timer _timeOutTimer;

		#endregion Felder

		#region Eigenschaften

		/// <summary>
		/// Anfangs aus. Die Echtzeit-Befehle Pause und Continue schalten die Pause an/aus
		/// </summary>
		public bool IsPaused { get; private set; }

		/// <summary>
		/// RS232 - BaudRate gemäß Steuerungs-Parametrierung festlegen ($10).
		/// </summary>
		private int Rs232BaudRate { get; set; }

		/// <summary>
		/// RS232 - StopBits gemäß Steuerungs-Parametrierung festlegen ($10)
		/// </summary>
		private StopBits Rs232StopBits { get; set; }

		public bool IsConnectionLost { get; private set; }

		public bool IsOpen { get; private set; }

		#endregion Eigenschaften

		#region Konstruktor

		/// <summary>
		/// 115200 baud with two stop bits.
		/// </summary>
		public CommandExecuter() : this(115200, StopBits.Two)
		{
		}

		public CommandExecuter(int baudRate, StopBits stopBits)
		{
			Rs232BaudRate = baudRate;
			Rs232StopBits = stopBits;
		}

		#endregion Konstruktor

		#region Port-Vorgänge

		/// <summary>
		/// Port öffnen
		/// </summary>
		/// <param name="portName">COM-Portname (z.B. COM 4)</param>
		public void Initialize(string portName)
		{
			try
			{
				IsConnectionLost = false;
				// A port from an earlier Initialize is closed first so its handler is detached.
				if (_port != null)
				{
					Stop();
				}

				// Port-Einstellung: 8 Bit, keine Parität, Baudrate und Stopbits gemäß Parametrierung
				_port = new SerialPort(portName, Rs232BaudRate)
				{
					StopBits = Rs232StopBits
				};

				// TimeOut abbrechen falls bereits ein Timer vorhanden ist
				if (_timeOutTimer != null)
				{
					// The old timer must no longer call TimeOut_Elapsed, or it could time out the
					// command of the new port.
					_timeOutTimer.Elapsed -= TimeOut_Elapsed;
				}

				// TimeOut neu initialisieren
				_timeOutTimer = new System.Timers.Timer
				{
					AutoReset = false
				};
				_timeOutTimer.Elapsed += TimeOut_Elapsed;
			}
			catch (Exception ex)
			{
				_log.Error(ex);
				// Ohne gültigen Port darf der Aufrufer nicht mit Start weitermachen.
				throw;
			}
		}

		public async Task<string> SearchPortAsync()
		{
			return await Task.Run(async () =>
			{
				bool isCommandFinished = false;
				bool isTimeOut = false;
				// This instance only supplies the 2000 ms interval for the timer. The DataReceived
				// lambda captures the variable, so after the reassignment inside the loop it
				// parses into the fresh DeviceStatus for each port.
				DeviceStatus command = new DeviceStatus { TimeOut_ms = 2000 };
				SerialPort port = new SerialPort { BaudRate = Rs232BaudRate };

				port.DataReceived += (sender, e) =>
				{
					byte[] receivedBytes = new byte[port.BytesToRead];
					port.Read(receivedBytes, 0, receivedBytes.Length);
					string message = CommandBase.ConvertToString(receivedBytes);
					_log.Debug(message);
					command.ReceivedData.AddRange(receivedBytes);
					command.ParseReceivedData();
					isCommandFinished = command.IsReceivedDataComplete;
				};

				System.Timers.Timer timer = new System.Timers.Timer(command.TimeOut_ms);
				timer.Elapsed += (sender, e) => { isTimeOut = true; };

				List<string> comPorte = new List<string>();
				comPorte.Add(Properties.Settings.Default.COM_Port);
				comPorte.AddRange(SerialPort.GetPortNames());

				// Progress share per port. With 3 entries it is 33, reported as 33, 66 and 99. The
				// count is never zero because the saved default port is always added first;
				// GetPortNames may list it again.
				int anteil = 100 / comPorte.Count;
				int counter = 1;

				string result = string.Empty;
				foreach (string portName in comPorte)
				{
					try
					{
						OnPortSearchProgress(counter * anteil, portName);

						port.PortName = portName;
						port.Open();
						variablen.velrotro_merker3 = port.PortName;
						// sollte es hierzu eine Exception geben, ist Default-Port ungültig

						command = new DeviceStatus();
						var Instruction = command.Instruction;
						port.Write(Instruction, 0, Instruction.Length);
						timer.Start();
						while (!isCommandFinished)
						{
							await Task.Delay(100);
							if (isTimeOut)
							{
								// On timeout RTS and DTR are raised for 100 ms and dropped again
								// before the port is given up. The thrown exception is caught
								// below, so the search continues with the next port.
								port.RtsEnable = true;
								port.DtrEnable = true;
								await Task.Delay(100);
								port.RtsEnable = false;
								port.DtrEnable = false;
								throw new Exception($"Timeout für '{portName}' ausgelöst");
							}
						}
						result = portName;
						break;
					}
					catch (Exception ex)
					{
						_log.Error(ex);
					}
					finally
					{
						// The flags must be reset per port, otherwise a finished or timed-out
						// state from one port would end the wait on the next.
						isCommandFinished = false;
						isTimeOut = false;
						port.Close();
						timer.Stop();
					}
					counter++;
				}
				timer.Dispose();
				return result;
			});
		}

		protected virtual void OnPortSearchProgress(int progressValue, string portName)
		{
			if (PortSearchProgress != null)
			{
				PortSearchProgress(this, new PortSearchProgressEventArgs(progressValue, portName));
			}
		}

		/// <summary>
		/// Port freigeben
		/// </summary>
		public void Start()
		{
			// Requires Initialize to have run. Subscribing only on the closed-to-open transition
			// avoids attaching the handler twice.
			if (!_port.IsOpen)
			{
				_port.Open();
				IsOpen = true;
				// den Event in die CommandExecute-Klasse hinzufügen (z.B. eingehende Daten des Mikrocontroller werten)
				_port.DataReceived += new SerialDataReceivedEventHandler(Port_DataReceived);
			}
		}

		/// <summary>
		/// Port schließen
		/// </summary>
		public void Stop()
		{
			if (_port != null && _port.IsOpen)
			{
				_port.Close();
				IsOpen = false;
				// den Event aus der CommandExecute-Klasse entfernen
				_port.DataReceived -= new SerialDataReceivedEventHandler(Port_DataReceived);
			}
		}

		#endregion Port-Vorgänge

		#region Hilfsfunktionen

		public void SkipCurrentInQueue()
		{
			_log.Debug("Befehl {0} wird übersprungen.", _currentCommand?.InfoText);
			// Clearing the buffer here keeps leftover bytes out of the next command's reply.
			_currentCommand = null;
			_ReceivedData.Clear();
			StartNextInQueue();
		}

		#endregion Hilfsfunktionen

		/// <summary>
		/// Ausführung eines Befehls
		/// </summary>
		public void Excecute(CommandBase command)
		{
			// Real-time commands do not become _currentCommand, so a queued command keeps waiting
			// for its reply meanwhile.
			if (command.IsRealTime) // soll direkt verschickt werden
			{
				_log.Debug("Echtzeit-Befehl {0} wird direkt verschickt.", command.InfoText);
				Send(command);

				if (command is CncPause)
				{
					_log.Debug("CNC-Pause");
					IsPaused = true;
					// While paused the timeout is off, so a held command does not time out.
					_timeOutTimer.Enabled = false;
				}
				if (command is CncContinue)
				{
					_log.Debug("CNC-Continue");
					IsPaused = false;
					_timeOutTimer.Enabled = true;
				}
			}
			else // in die Queue einfügen
			{
				_log.Debug("Befehl {0} in Queue eingefügt", command.InfoText);
				lock (_locker_For_Queue)
				{
					_queue.Enqueue(command);
				}
				StartNextInQueue();
			}
		}

		/// <summary>
		/// Eine ausführung des Befehls "Abbruch" im Projekt
		/// sorgt für die kontrollierte Löschung aller Befehle
		/// </summary>
		public void Clear()
		{
			// Only pending commands are removed. The command in flight stays current.
			lock (_locker_For_Queue)
			{
				_queue.Clear();
			}
		}

		protected virtual void OnInstructionPosted(string informationText)
		{
			if (InstructionPosted != null)
			{
				InstructionPosted(this, new SerialDataEventArgs(null, informationText, CncMachineStatus.None, 0));
			}
		}

		protected virtual void OnRawDataReceived(string rawData)
		{
			if (RawDataReceived != null)
			{
				RawDataReceived(this, new RawDataReceivedEventArgs(rawData));
			}
		}

		protected virtual void OnParameterAusCncReceived(Dictionary<int, string> parameter)
		{
			if (ParameterAusCncReceived != null)
			{
				ParameterAusCncReceived(this, new ParameterAusCncReceivedEventArgs(parameter));
			}
		}

		protected virtual void OnDataReceived(CommandBase befehl, string informationText, CncMachineStatus status, int number)
		{
			if (DataReceived != null)
			{
				DataReceived(this, new SerialDataEventArgs(befehl, informationText, status, number));
			}
		}

		protected virtual void OnStatusReceived(double x, double y, double z, bool xRef, bool yRef, bool zRef, CncMachineStatus status, int statusNumber = 0)
		{
			if (StatusReceived != null)
			{
				StatusReceived(this, new StatusInfoEventArgs(x, y, z, xRef, yRef, zRef, status, statusNumber));
			}
		}

		protected virtual void OnStreamingInWork(int zeilenNummer)
		{
			if (StreamingInWork != null)
			{
				StreamingInWork(this, new StreamingInWorkEventArgs(zeilenNummer));
			}
		}

		protected virtual void OnStreamingFinished(string informationText, CncResponseStatus status, bool isTesting, int errorRowNumber)
		{
			if (StreamingFinished != null)
			{
				StreamingFinished(this, new StreamingFinishedEventArgs(status, informationText, isTesting, errorRowNumber));
			}
		}

		protected virtual void OnTimeOutElapsed(CommandBase command)
		{
			if (TimeOutElapsed != null)
			{
				TimeOutElapsed(this, new TimeOutElapsedEventArgs(command));
			}
		}

		protected virtual void OnNullpunkteAusCncReceived(List<Nullpunkt> nullpunkte)
		{
			if (NullpunkteAusCncReceived != null)
			{
				NullpunkteAusCncReceived(this, new NullpunkteAusCncReceivedEventArgs(nullpunkte));
			}
		}

		/// <summary>
		/// Fuehrt den ältesten im Queue eingelesenen Befehl aus
		/// </summary>
		private void StartNextInQueue()
		{
			// Prüfen und Abholen unter der Sperre, damit UI- und Empfangs-Thread nie zwei Befehle
			// zugleich starten. Senden und Ereignisse laufen außerhalb der Sperre.
			CommandBase naechster = null;
			lock (_locker_For_Queue)
			{
				if (_currentCommand == null && _queue.Count > 0)
				{
					// ältestes Element abholen
					naechster = _currentCommand = _queue.Dequeue();
				}
			}
			if (naechster != null)
			{
				_timeOutTimer.Interval = _currentCommand.TimeOut_ms;
				_log.Debug("TimeOut mit {0}/{2} eingeschaltet: {1}", _timeOutTimer.Interval, _currentCommand.InfoText, _currentCommand.TimeOut_ms);

				var streamingCommand = _currentCommand as GStream;
				// A stream with no lines is reported as finished with status 101 and not sent; the
				// next queued command starts instead.
				if (streamingCommand != null && streamingCommand.Lines.Count == 0)
				{
					_currentCommand.ResponseStatus = CncResponseStatus.Error;
					_currentCommand.StatusNumber = 101;
					OnStreamingFinished(streamingCommand.InformationText, streamingCommand.ResponseStatus, streamingCommand.IsTesting, streamingCommand.ErrorLineNumber);
					SkipCurrentInQueue();
					return;
				}
				// soll verschickt werden; die Antwortzeit läuft ab jetzt, außer während einer Pause
				_timeOutTimer.Enabled = !IsPaused;
				Send(_currentCommand);
			}
		}

		private void Send(CommandBase command)
		{
			// denn anstehende Befehl abschicken
			try
			{
				_log.Debug("Befehl {0} wird per USB verschickt.", command.InfoText);
				OnInstructionPosted(command.InfoText);
				var Instruction = command.Instruction;
				_port.Write(Instruction, 0, Instruction.Length);
				// jetzt wird nur gewartet bis von der CNC-Maschine
				// eine Antwort zurück als Datenrahmen kommt
			}
			catch (Exception ex)
			{
				_log.Debug(ex, ex.Message);
				// Only the first write failure raises PortConnectionLost. The flag is reset only
				// by Initialize.
				if (!IsConnectionLost)
				{
					OnPortConnectionLost();
					IsConnectionLost = true;
				}
			}
		}

		protected virtual void OnPortConnectionLost()
		{
			PortConnectionLost?.Invoke(this, EventArgs.Empty);
		}

		#region Events

		/// <summary>
		/// Von Microcontroller eingegangene Daten upusstützen
		/// und typisierte Events "data empfangen" auslösen
		///
		/// Vorsicht: Sobald man eine Inputbox oder eine externe Dialogbox erscheinen lässt,
		/// die anhält, bis Eingabe des Users vorliegt --- ermöglicht der User das Sammeln weiterer
		/// Datenframes, zusätzlich zu dem bereits verarbeiteten Frame. ---> Temporäre Listen sammeln
		/// Datenframes oder einzelne Events mit Datenframes übergeben, die andere Zeitabschnitte abdecken.
		/// </summary>
		private void Port_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			_log.Debug("DataReceived - Start: {0}", Thread.CurrentThread.ManagedThreadId);

			// The read happens before the lock. The lock only guards the buffer and the command
			// state.
			byte[] receivedBytes = new byte[_port.BytesToRead];
			_port.Read(receivedBytes, 0, receivedBytes.Length);
			var message = CommandBase.ConvertToString(receivedBytes);
			_log.Debug("Rawdaten: \"{0}\"", message);

			lock (_locker)
			{
				try
				{
					_ReceivedData.AddRange(receivedBytes);

					// die Daten werden empfangen, daher Timeout abschalten
					_timeOutTimer.Enabled = false;
					if (_currentCommand == null)
					{
						_log.Debug("TimeOut ausgeschaltet: Unbekannt ==> {0}", message);
					}
					else
					{
						_log.Debug("TimeOut ausgeschaltet: {0} ==> {1}", _currentCommand.InfoText, message);
					}

					// Only the current chunk is checked, not the accumulated buffer. During a test
					// stream an alarm goes to the stream's own parser instead.
					if (message.ToUpper().Contains("ALARM:"))
					{
						var commandStreaming = (_currentCommand as GStream);
						if (commandStreaming == null || !commandStreaming.IsTesting)
						{
							DeviceStatus alarm = new DeviceStatus { ReceivedData = receivedBytes.ToList() };
							alarm.ParseReceivedData();
							OnStatusReceived(alarm.X, alarm.Y, alarm.Z, alarm.XRefSwitch, alarm.YRefSwitch, alarm.ZRefSwitch, CncMachineStatus.Alarm, alarm.StatusNumber);

							// ein Alarm (EMG-Stop) löscht alle Befehle in der Queue
							Clear();
							SkipCurrentInQueue();
							_log.Debug("DataReceived - Ende: {0}", Thread.CurrentThread.ManagedThreadId);
							return;
						}
					}

					if (_currentCommand != null)
					{
						// die vorhandenen Rohdaten an das Befehlsobjekt weiter geben
						_currentCommand.ReceivedData = _ReceivedData;
						// die Auswertung der empfangenen Daten in auswertbare Informationen übertragen
						_currentCommand.ParseReceivedData();
						// Every stream reply that does not complete the stream sends the next line
						// and re-arms the timeout for it. An empty instruction is not sent.
						if (_currentCommand is GStream)
						{
							var command = _currentCommand as GStream;
							// wenn das Frame komplett eingelesen wurde, wird der Befehl beendet
							if (_currentCommand.IsReceivedDataComplete)
							{
								OnStreamingFinished(command.InformationText, command.ResponseStatus, command.IsTesting, command.ErrorLineNumber);
							}
							else
								if (!String.IsNullOrWhiteSpace(CommandBase.ConvertToString(command.Instruction)))
							{
								Send(command); // nächsten Befehl
								_timeOutTimer.Interval = _currentCommand.TimeOut_ms;
								_timeOutTimer.Enabled = true;
								_log.Debug("TimeOut mit {0}/{2} eingeschaltet: {1}", _timeOutTimer.Interval, _currentCommand.InfoText, _currentCommand.TimeOut_ms);
								OnStreamingInWork(command.ActiveLineNumber);
							}
							else
							{
								_log.Warn("Befehl ist leer und wurde nicht verschickt.");
							}
						}
						// wenn das Frame komplett eingelesen wurde, wird der Befehl beendet
						if (_currentCommand.IsReceivedDataComplete)
						{
							_log.Debug("Befehl {0} ist quittiert", _currentCommand.InfoText);
							// status-Objekte (wie aktueller Maschinenstatus) in eigene Events verwerten
							if (_currentCommand is DeviceStatus)
							{
								var command = _currentCommand as DeviceStatus;
								OnStatusReceived(command.X, command.Y, command.Z, command.XRefSwitch, command.YRefSwitch, command.ZRefSwitch, command.MachineStatus);
							}
							else
							if (_currentCommand is LeseNullpunkteAusCNC)
							{
								var command = _currentCommand as LeseNullpunkteAusCNC;
								OnNullpunkteAusCncReceived(command.Nullpunkte);
							}
							else
								if (_currentCommand is LeseParamterAusCNC)
							{
								var command = _currentCommand as LeseParamterAusCNC;
								OnParameterAusCncReceived(command.Parameter);
							}
							else
							{
								// Receives only the last chunk. The next call reports the whole
								// accumulated buffer.
								OnDataReceived(_currentCommand, message, _currentCommand.MachineStatus, _currentCommand.StatusNumber);
							}

							OnRawDataReceived(CommandBase.ConvertToString(_ReceivedData));
							SkipCurrentInQueue();
						}
						else
							if (!IsPaused)
						{
							// Anzahl der Daten hat noch nicht ausgereicht
							// bis zum Eintreffen vom Controller muss ein Timeout gestartet werden

							// Timer wieder einschalten
							// TimeOut, falls Microcontroller bis jetzt noch nicht antwortet hat
							_timeOutTimer.Enabled = true;
							_log.Debug("TimeOut mit Intervall {0} gestartet.", _currentCommand.TimeOut_ms);
						}
					}
				}
				catch (Exception ex)
				{
					// On a parse failure the command is dropped and the next queued one is
					// started.
					_log.Error(ex);
					SkipCurrentInQueue();
				}
			}

			_log.Debug("DataReceived - Ende: {0}", Thread.CurrentThread.ManagedThreadId);
		}

		private void TimeOut_Elapsed(object sender, ElapsedEventArgs e)
		{
			// The next queued command is not started here. The queue resumes on the next Excecute
			// or SkipCurrentInQueue.
			_timeOutTimer.Enabled = false;
			// The same lock as Port_DataReceived, so a reply being parsed is never cut off.
			lock (_locker)
			{
				if (_currentCommand != null)
				{
					_log.Debug("Befehl {0} hat nach {1} ms ein TimeOut verursacht.", _currentCommand.InfoText, _timeOutTimer.Interval);
					_currentCommand.MachineStatus = CncMachineStatus.TimeOut;
					// After PortConnectionLost has been raised, timeouts are no longer reported.
					if (!IsConnectionLost)
					{
						OnTimeOutElapsed(_currentCommand);
					}
					// The buffer is cleared with the command, so late bytes are not mixed into the
					// next reply.
					_currentCommand = null;
					_ReceivedData.Clear();
				}
			}
		}

		#endregion Events

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Port schließen, damit er wieder geöffnet werden kann
			Stop();
			_timeOutTimer?.Dispose();
		}
	}
}
