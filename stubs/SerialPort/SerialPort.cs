// Stand-in für die serielle Schnittstelle System.IO.Ports.SerialPort (nur unter Mono eingebunden).
// Kein echter Port: hinter dem Namen aus GRBL_STANDIN_PORT (Vorgabe /dev/ttyACM0, leer = nichts
// angeschlossen) hängt der Stand-in einer grbl-1.1-Steuerung (GrblErsatz.Steuerung).
// Die Klasse liegt im globalen Namensraum, damit `using System.IO.Ports;` im Programm sie zuerst findet.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Threading;
using GrblErsatz;

/// <summary>
/// Stand-in für System.IO.Ports.SerialPort mit genau den Mitgliedern, die CommandExecuter und
/// PortAuswahlForm benutzen. DataReceived kommt aus einem Hintergrund-Thread, nachdem Antwortbytes
/// in den Empfangspuffer gelegt wurden; die Argumente sind immer null.
/// </summary>
public class SerialPort
{
    #region Felder

    private const string UmgebungsVariable = "GRBL_STANDIN_PORT";
    private const string VorgabePort = "/dev/ttyACM0";

    // schützt Empfangspuffer, Offen-Zustand und Sitzung
    private readonly object _pufferSperre = new object();

    private readonly List<byte> _empfangsPuffer = new List<byte>();
    private Steuerung _steuerung;
    private bool _istOffen;
    private bool _neueDaten;

    // jede Öffnung bekommt eine neue Nummer, damit ein alter Ereignis-Thread sich beendet
    private int _sitzung;

    #endregion Felder

    #region Ereignisse

    public event SerialDataReceivedEventHandler DataReceived;

    #endregion Ereignisse

    #region Konstruktoren

    public SerialPort()
    {
        PortName = "COM1";
        BaudRate = 9600;
        StopBits = StopBits.One;
    }

    public SerialPort(string portName, int baudRate) : this()
    {
        PortName = portName;
        BaudRate = baudRate;
    }

    #endregion Konstruktoren

    #region Eigenschaften

    public string PortName { get; set; }

    public int BaudRate { get; set; }

    public StopBits StopBits { get; set; }

    public bool RtsEnable { get; set; }

    public bool DtrEnable { get; set; }

    public bool IsOpen
    {
        get
        {
            lock (_pufferSperre)
            {
                return _istOffen;
            }
        }
    }

    /// <summary>
    /// Anzahl der empfangenen, noch nicht gelesenen Bytes; ein geschlossener Port meldet 0.
    /// </summary>
    public int BytesToRead
    {
        get
        {
            lock (_pufferSperre)
            {
                return _istOffen ? _empfangsPuffer.Count : 0;
            }
        }
    }

    #endregion Eigenschaften

    #region Port-Vorgänge

    /// <summary>
    /// Nur der Port, an dem die Steuerung hängt, ist vorhanden.
    /// </summary>
    public static string[] GetPortNames()
    {
        string angeschlossen = AngeschlossenerPort();
        return angeschlossen == null ? new string[0] : new[] { angeschlossen };
    }

    public void Open()
    {
        if (IsOpen)
        {
            throw new InvalidOperationException("Der Port '" + PortName + "' ist bereits geöffnet.");
        }
        string angeschlossen = AngeschlossenerPort();
        if (angeschlossen == null || PortName != angeschlossen)
        {
            throw new IOException("Der Port '" + PortName + "' ist nicht vorhanden.");
        }

        Steuerung steuerung = Steuerung.Fuer(angeschlossen);
        int sitzung;
        lock (_pufferSperre)
        {
            _empfangsPuffer.Clear();
            _neueDaten = false;
            _istOffen = true;
            _steuerung = steuerung;
            sitzung = ++_sitzung;
        }
        try
        {
            // wirft, wenn ein anderes Objekt den Port schon offen hat
            steuerung.Verbinde(this);
        }
        catch
        {
            lock (_pufferSperre)
            {
                _istOffen = false;
                _steuerung = null;
            }
            throw;
        }

        Thread ereignisThread = new Thread(() => EreignisSchleife(sitzung))
        {
            IsBackground = true,
            Name = "SerialPort " + PortName
        };
        ereignisThread.Start();
    }

    public void Close()
    {
        Steuerung steuerung;
        lock (_pufferSperre)
        {
            if (!_istOffen)
            {
                return;
            }
            _istOffen = false;
            _empfangsPuffer.Clear();
            steuerung = _steuerung;
            _steuerung = null;
            Monitor.PulseAll(_pufferSperre);
        }
        // Die Steuerung läuft weiter (Zustand bleibt), ihre Ausgaben gehen nur ins Leere.
        steuerung.Trenne(this);
    }

    public void Write(byte[] buffer, int offset, int count)
    {
        PruefeBereich(buffer, offset, count);
        Steuerung steuerung;
        lock (_pufferSperre)
        {
            if (!_istOffen)
            {
                throw new InvalidOperationException("Der Port ist geschlossen.");
            }
            steuerung = _steuerung;
        }
        byte[] daten = new byte[count];
        Array.Copy(buffer, offset, daten, 0, count);
        steuerung.Empfange(daten);
    }

    /// <summary>
    /// Liest höchstens count Bytes; wartet, bis wenigstens ein Byte da ist.
    /// </summary>
    public int Read(byte[] buffer, int offset, int count)
    {
        PruefeBereich(buffer, offset, count);
        if (count == 0)
        {
            return 0;
        }
        lock (_pufferSperre)
        {
            while (_istOffen && _empfangsPuffer.Count == 0)
            {
                Monitor.Wait(_pufferSperre);
            }
            if (!_istOffen)
            {
                throw new InvalidOperationException("Der Port ist geschlossen.");
            }
            int anzahl = Math.Min(count, _empfangsPuffer.Count);
            _empfangsPuffer.CopyTo(0, buffer, offset, anzahl);
            _empfangsPuffer.RemoveRange(0, anzahl);
            return anzahl;
        }
    }

    #endregion Port-Vorgänge

    #region Anbindung an die Steuerung

    /// <summary>
    /// Die Steuerung legt eine Antwort (immer ganze Zeilen) in den Empfangspuffer.
    /// </summary>
    internal void Empfange(byte[] daten)
    {
        lock (_pufferSperre)
        {
            if (!_istOffen)
            {
                return;
            }
            _empfangsPuffer.AddRange(daten);
            _neueDaten = true;
            Monitor.PulseAll(_pufferSperre);
        }
    }

    #endregion Anbindung an die Steuerung

    #region Hilfsfunktionen

    /// <summary>
    /// Name des Ports mit Steuerung, null wenn keine angeschlossen ist. Wird bei jedem Aufruf
    /// neu aus der Umgebung gelesen.
    /// </summary>
    private static string AngeschlossenerPort()
    {
        string wert = Environment.GetEnvironmentVariable(UmgebungsVariable);
        if (wert == null)
        {
            return VorgabePort;
        }
        wert = wert.Trim();
        return wert.Length == 0 ? null : wert;
    }

    private static void PruefeBereich(byte[] buffer, int offset, int count)
    {
        if (buffer == null)
        {
            throw new ArgumentNullException(nameof(buffer));
        }
        if (offset < 0 || count < 0 || offset + count > buffer.Length)
        {
            throw new ArgumentOutOfRangeException(nameof(count));
        }
    }

    /// <summary>
    /// Löst DataReceived aus, sooft neue Bytes eingetroffen sind, bis der Port geschlossen wird.
    /// </summary>
    private void EreignisSchleife(int sitzung)
    {
        while (true)
        {
            lock (_pufferSperre)
            {
                while (_sitzung == sitzung && _istOffen && !_neueDaten)
                {
                    Monitor.Wait(_pufferSperre);
                }
                if (_sitzung != sitzung || !_istOffen)
                {
                    return;
                }
            }
            // Wie ein echter Treiber meldet der Port kurz nacheinander eintreffende Antworten
            // (etwa den Statusbericht und das "ok" der Leerzeile danach) gemeinsam.
            Thread.Sleep(10);
            lock (_pufferSperre)
            {
                _neueDaten = false;
            }
            DataReceived?.Invoke(this, null);
        }
    }

    #endregion Hilfsfunktionen
}
