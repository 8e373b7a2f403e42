// Stand-in for VL.Lib.IO.Ports: ComPort (a serial port name), SerialPort (opens a System.IO.Ports.SerialPort and hands
// it out by a resource provider), Sender and Receiver (bytes to and from the port).
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reactive.Subjects;
using VL.Core;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using IOPorts = System.IO.Ports;

namespace VL.Lib.IO.Ports
{
    [Serializable]
    public sealed class ComPort : IEquatable<ComPort>
    {
        public ComPort(string name)
        {
            Name = name ?? "";
        }

        public string Name { get; }

        /// <summary>The first port of this machine, or COM1 when there is none.</summary>
        public static ComPort CreateDefault() => new ComPort(IOPorts.SerialPort.GetPortNames().OrderBy(n => n).FirstOrDefault() ?? "COM1");

        public bool Equals(ComPort other) => other != null && Name == other.Name;

        public override bool Equals(object obj) => obj is ComPort other && Equals(other);

        public override int GetHashCode() => Name.GetHashCode();

        public override string ToString() => Name;
    }

    /// <summary>Keeps the port open while Open is set, with the settings given; new settings reopen it.</summary>
    public sealed class SerialPort : IDisposable
    {
        static readonly IResourceProvider<IOPorts.SerialPort> closed = ResourceProvider.Return<IOPorts.SerialPort>(null);
        IOPorts.SerialPort port;
        IResourceProvider<IOPorts.SerialPort> provider = closed;
        object settings;

        public bool IsOpen => port != null && port.IsOpen;

        public IResourceProvider<IOPorts.SerialPort> Update(ComPort portName, int baudrate, int dataBits, IOPorts.StopBits stopBits, IOPorts.Parity parity,
            IOPorts.Handshake handshake, bool dtrEnable, bool rtsEnable, bool breakState, bool open)
        {
            var current = (portName?.Name, baudrate, dataBits, stopBits, parity, handshake, dtrEnable, rtsEnable, open);
            if (!current.Equals(settings))
            {
                settings = current;
                Close();
                if (open && portName != null)
                {
                    var p = new IOPorts.SerialPort(portName.Name, baudrate, parity, dataBits, stopBits)
                    {
                        Handshake = handshake,
                        DtrEnable = dtrEnable,
                        RtsEnable = rtsEnable,
                    };
                    try
                    {
                        p.Open();
                        port = p;
                        provider = ResourceProvider.Return(p);
                    }
                    catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is InvalidOperationException)
                    {
                        Trace.TraceWarning($"Serial port {portName}: {e.Message}");
                        p.Dispose();
                    }
                }
            }
            if (IsOpen && port.BreakState != breakState)
                port.BreakState = breakState;
            return provider;
        }

        void Close()
        {
            port?.Dispose();
            port = null;
            provider = closed;
        }

        public void Dispose()
        {
            Close();
            settings = null;
        }
    }

    /// <summary>Writes every spread of bytes of the stream to the port.</summary>
    public sealed class Sender : IDisposable
    {
        IResourceProvider<IOPorts.SerialPort> provider;
        IObservable<Spread<byte>> data;
        IDisposable subscription;
        IResourceHandle<IOPorts.SerialPort> handle;

        public Sender(NodeContext nodeContext)
        {
        }

        public void Update(IResourceProvider<IOPorts.SerialPort> port, IObservable<Spread<byte>> data)
        {
            if (ReferenceEquals(port, provider) && ReferenceEquals(data, this.data))
                return;
            Dispose();
            provider = port;
            this.data = data;
            if (port == null || data == null)
                return;
            var h = handle = port.GetHandle();
            subscription = data.Subscribe(bytes =>
            {
                var p = h.Resource;
                if (p == null || !p.IsOpen || bytes == null)
                    return;
                var array = bytes.ToArray();
                p.Write(array, 0, array.Length);
            });
        }

        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
            handle?.Dispose();
            handle = null;
        }
    }

    /// <summary>Sends the bytes that arrive on the port, as they come.</summary>
    public sealed class Receiver : IDisposable
    {
        readonly Subject<Spread<byte>> data = new Subject<Spread<byte>>();
        IResourceProvider<IOPorts.SerialPort> provider;
        IResourceHandle<IOPorts.SerialPort> handle;
        IOPorts.SerialPort port;

        public IObservable<Spread<byte>> Data => data;

        public void Update(IResourceProvider<IOPorts.SerialPort> port)
        {
            if (ReferenceEquals(port, provider))
                return;
            Dispose();
            provider = port;
            if (port == null)
                return;
            handle = port.GetHandle();
            this.port = handle.Resource;
            if (this.port != null)
                this.port.DataReceived += OnDataReceived;
        }

        void OnDataReceived(object sender, IOPorts.SerialDataReceivedEventArgs e)
        {
            var p = (IOPorts.SerialPort)sender;
            var count = p.BytesToRead;
            if (count <= 0)
                return;
            var buffer = new byte[count];
            var read = p.Read(buffer, 0, count);
            data.OnNext(buffer.Take(read).ToSpread());
        }

        public void Dispose()
        {
            if (port != null)
                port.DataReceived -= OnDataReceived;
            port = null;
            handle?.Dispose();
            handle = null;
        }
    }
}
