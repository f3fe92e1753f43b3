// Stand-in for Bluegiga's BGLib (no registry serves it): builds the BGAPI command packets RENTERO
// sends to a BLE112-style dongle and parses the dongle's bytes into the events and responses it
// handles. Packet: [event flag | length high, length low, class, id] then a little-endian payload.
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace Bluegiga.BLE.Events.System
{
    public delegate void BootEventHandler(object sender, BootEventArgs e);
    public class BootEventArgs : global::System.EventArgs
    {
        public readonly ushort major, minor, patch, build, ll_version;
        public readonly byte protocol_version, hw;
        public BootEventArgs(ushort major, ushort minor, ushort patch, ushort build, ushort ll_version, byte protocol_version, byte hw)
        {
            this.major = major; this.minor = minor; this.patch = patch; this.build = build;
            this.ll_version = ll_version; this.protocol_version = protocol_version; this.hw = hw;
        }
    }
}

namespace Bluegiga.BLE.Events.GAP
{
    public delegate void ScanResponseEventHandler(object sender, ScanResponseEventArgs e);
    public class ScanResponseEventArgs : EventArgs
    {
        public readonly sbyte rssi;
        public readonly byte packet_type, address_type, bond;
        public readonly byte[] sender, data;
        public ScanResponseEventArgs(sbyte rssi, byte packet_type, byte[] sender, byte address_type, byte bond, byte[] data)
        {
            this.rssi = rssi; this.packet_type = packet_type; this.sender = sender;
            this.address_type = address_type; this.bond = bond; this.data = data;
        }
    }
}

namespace Bluegiga.BLE.Events.Connection
{
    public delegate void StatusEventHandler(object sender, StatusEventArgs e);
    public class StatusEventArgs : EventArgs
    {
        public readonly byte connection, flags, address_type, bonding;
        public readonly byte[] address;
        public readonly ushort conn_interval, timeout, latency;
        public StatusEventArgs(byte connection, byte flags, byte[] address, byte address_type, ushort conn_interval, ushort timeout, ushort latency, byte bonding)
        {
            this.connection = connection; this.flags = flags; this.address = address; this.address_type = address_type;
            this.conn_interval = conn_interval; this.timeout = timeout; this.latency = latency; this.bonding = bonding;
        }
    }
}

namespace Bluegiga.BLE.Events.ATTClient
{
    public delegate void ProcedureCompletedEventHandler(object sender, ProcedureCompletedEventArgs e);
    public class ProcedureCompletedEventArgs : EventArgs
    {
        public readonly byte connection;
        public readonly ushort result, chrhandle;
        public ProcedureCompletedEventArgs(byte connection, ushort result, ushort chrhandle)
        {
            this.connection = connection; this.result = result; this.chrhandle = chrhandle;
        }
    }

    public delegate void GroupFoundEventHandler(object sender, GroupFoundEventArgs e);
    public class GroupFoundEventArgs : EventArgs
    {
        public readonly byte connection;
        public readonly ushort start, end;
        public readonly byte[] uuid;
        public GroupFoundEventArgs(byte connection, ushort start, ushort end, byte[] uuid)
        {
            this.connection = connection; this.start = start; this.end = end; this.uuid = uuid;
        }
    }

    public delegate void AttributeValueEventHandler(object sender, AttributeValueEventArgs e);
    public class AttributeValueEventArgs : EventArgs
    {
        public readonly byte connection, type;
        public readonly ushort atthandle;
        public readonly byte[] value;
        public AttributeValueEventArgs(byte connection, ushort atthandle, byte type, byte[] value)
        {
            this.connection = connection; this.atthandle = atthandle; this.type = type; this.value = value;
        }
    }
}

namespace Bluegiga.BLE.Responses.Connection
{
    public delegate void GetRssiEventHandler(object sender, GetRssiEventArgs e);
    public class GetRssiEventArgs : EventArgs
    {
        public readonly byte connection;
        public readonly sbyte rssi;
        public GetRssiEventArgs(byte connection, sbyte rssi) { this.connection = connection; this.rssi = rssi; }
    }
}

namespace Bluegiga.BLE.Responses.ATTClient
{
    // The namespace RENTERO imports: the attribute_write response (result of each write).
    public delegate void AttributeWriteEventHandler(object sender, AttributeWriteEventArgs e);
    public class AttributeWriteEventArgs : EventArgs
    {
        public readonly byte connection;
        public readonly ushort result;
        public AttributeWriteEventArgs(byte connection, ushort result) { this.connection = connection; this.result = result; }
    }
}

namespace Bluegiga
{
    public class BGLib
    {
        /// <summary>
        /// No event here carries AttributeWriteEventArgs, so the result of an attribute write is
        /// never reported in this stub, unlike Bluegiga's BGLib, which raises
        /// BLEResponseATTClientAttributeWrite for it.
        /// </summary>
        public event BLE.Events.System.BootEventHandler BLEEventSystemBoot;
        public event BLE.Events.GAP.ScanResponseEventHandler BLEEventGAPScanResponse;
        public event BLE.Events.Connection.StatusEventHandler BLEEventConnectionStatus;
        public event BLE.Events.ATTClient.ProcedureCompletedEventHandler BLEEventATTClientProcedureCompleted;
        public event BLE.Events.ATTClient.GroupFoundEventHandler BLEEventATTClientGroupFound;
        public event BLE.Events.ATTClient.AttributeValueEventHandler BLEEventATTClientAttributeValue;
        public event BLE.Responses.Connection.GetRssiEventHandler BLEResponseConnectionGetRssi;

        private readonly List<byte> rx = new List<byte>();

        public void SendCommand(SerialPort port, byte[] command)
        {
            port.Write(command, 0, command.Length);
        }

        /// <summary>Takes one received byte; a completed packet raises its event or response.</summary>
        public byte Parse(byte ch)
        {
            rx.Add(ch);
            if (rx.Count < 4) return 0;
            int length = ((rx[0] & 0x07) << 8) | rx[1];
            if (rx.Count < 4 + length) return 0;
            byte[] packet = rx.ToArray();
            rx.Clear();
            Dispatch((packet[0] & 0x80) != 0, packet[2], packet[3], packet);
            return 0;
        }

        /// <summary>
        /// Only these seven packet kinds raise anything in this stub, and only when a handler is
        /// attached; every other event or response is parsed and then dropped, unlike Bluegiga's
        /// BGLib, which declares an event for each BGAPI message.
        /// </summary>
        private void Dispatch(bool isEvent, byte cls, byte id, byte[] p)
        {
            if (isEvent && cls == 0 && id == 0 && BLEEventSystemBoot != null)
                BLEEventSystemBoot(this, new BLE.Events.System.BootEventArgs(U16(p, 4), U16(p, 6), U16(p, 8), U16(p, 10), U16(p, 12), p[14], p[15]));
            else if (isEvent && cls == 6 && id == 0 && BLEEventGAPScanResponse != null)
                BLEEventGAPScanResponse(this, new BLE.Events.GAP.ScanResponseEventArgs((sbyte)p[4], p[5], Bytes(p, 6, 6), p[12], p[13], Bytes(p, 15, p[14])));
            else if (isEvent && cls == 3 && id == 0 && BLEEventConnectionStatus != null)
                BLEEventConnectionStatus(this, new BLE.Events.Connection.StatusEventArgs(p[4], p[5], Bytes(p, 6, 6), p[12], U16(p, 13), U16(p, 15), U16(p, 17), p[19]));
            else if (isEvent && cls == 4 && id == 1 && BLEEventATTClientProcedureCompleted != null)
                BLEEventATTClientProcedureCompleted(this, new BLE.Events.ATTClient.ProcedureCompletedEventArgs(p[4], U16(p, 5), U16(p, 7)));
            else if (isEvent && cls == 4 && id == 2 && BLEEventATTClientGroupFound != null)
                BLEEventATTClientGroupFound(this, new BLE.Events.ATTClient.GroupFoundEventArgs(p[4], U16(p, 5), U16(p, 7), Bytes(p, 10, p[9])));
            else if (isEvent && cls == 4 && id == 5 && BLEEventATTClientAttributeValue != null)
                BLEEventATTClientAttributeValue(this, new BLE.Events.ATTClient.AttributeValueEventArgs(p[4], U16(p, 5), p[7], Bytes(p, 9, p[8])));
            else if (!isEvent && cls == 3 && id == 1 && BLEResponseConnectionGetRssi != null)
                BLEResponseConnectionGetRssi(this, new BLE.Responses.Connection.GetRssiEventArgs(p[4], (sbyte)p[5]));
        }

        private static ushort U16(byte[] p, int at) { return (ushort)(p[at] | (p[at + 1] << 8)); }

        private static byte[] Bytes(byte[] p, int at, int count)
        {
            byte[] result = new byte[count];
            Array.Copy(p, at, result, 0, count);
            return result;
        }

        private static byte[] Command(byte cls, byte id, params byte[] payload)
        {
            byte[] packet = new byte[4 + payload.Length];
            packet[0] = (byte)((payload.Length >> 8) & 0x07);
            packet[1] = (byte)payload.Length;
            packet[2] = cls;
            packet[3] = id;
            payload.CopyTo(packet, 4);
            return packet;
        }

        private static byte Lo(ushort v) { return (byte)v; }
        private static byte Hi(ushort v) { return (byte)(v >> 8); }

        private static byte[] WithArray(byte[] head, byte[] array)
        {
            byte[] payload = new byte[head.Length + 1 + array.Length];
            head.CopyTo(payload, 0);
            payload[head.Length] = (byte)array.Length;
            array.CopyTo(payload, head.Length + 1);
            return payload;
        }

        public byte[] BLECommandConnectionDisconnect(byte connection) { return Command(3, 0, connection); }
        public byte[] BLECommandConnectionGetRssi(byte connection) { return Command(3, 1, connection); }
        public byte[] BLECommandATTClientReadByGroupType(byte connection, ushort start, ushort end, byte[] uuid)
        {
            return Command(4, 1, WithArray(new byte[] { connection, Lo(start), Hi(start), Lo(end), Hi(end) }, uuid));
        }
        public byte[] BLECommandATTClientAttributeWrite(byte connection, ushort atthandle, byte[] data)
        {
            return Command(4, 5, WithArray(new byte[] { connection, Lo(atthandle), Hi(atthandle) }, data));
        }
        public byte[] BLECommandGAPSetMode(byte discover, byte connect) { return Command(6, 1, discover, connect); }
        public byte[] BLECommandGAPDiscover(byte mode) { return Command(6, 2, mode); }
        public byte[] BLECommandGAPConnectDirect(byte[] address, byte addr_type, ushort conn_interval_min, ushort conn_interval_max, ushort timeout, ushort latency)
        {
            byte[] payload = new byte[15];
            Array.Copy(address, payload, 6);
            payload[6] = addr_type;
            payload[7] = Lo(conn_interval_min); payload[8] = Hi(conn_interval_min);
            payload[9] = Lo(conn_interval_max); payload[10] = Hi(conn_interval_max);
            payload[11] = Lo(timeout); payload[12] = Hi(timeout);
            payload[13] = Lo(latency); payload[14] = Hi(latency);
            return Command(6, 3, payload);
        }
        public byte[] BLECommandGAPEndProcedure() { return Command(6, 4); }
        public byte[] BLECommandGAPSetScanParameters(ushort scan_interval, ushort scan_window, byte active)
        {
            return Command(6, 7, Lo(scan_interval), Hi(scan_interval), Lo(scan_window), Hi(scan_window), active);
        }
        public byte[] BLECommandHardwareSetTxpower(byte power) { return Command(7, 12, power); }
        public byte[] BLECommandHardwareSetRxgain(byte gain) { return Command(7, 19, gain); }
    }
}
