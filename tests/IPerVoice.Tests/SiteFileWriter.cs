using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IPerVoice.Tests
{
    public class SiteSpec
    {
        public int Id = 1; public string Name = "", Code = "", Street = "", Number = "", Postal = "", City = "", State = "";
        public int T1, T2;
        public List<BlockSpec> Blocks = new List<BlockSpec>();
    }

    public class BlockSpec
    {
        /// <summary>
        /// Codes are written as bare ASCII with no length prefix, so each must keep the width of
        /// its default.
        /// </summary>
        public int Id; public string Name = "", Code = "00";
        public List<StairSpec> Stairs = new List<StairSpec>();
    }

    public class StairSpec
    {
        public int Id; public string Name = "", Code = "00";
        public List<PanelSpec> Decoders = new List<PanelSpec>(), Villas = new List<PanelSpec>();
        public List<LiftSpec> Lifts = new List<LiftSpec>();
        public List<GatewaySpec> Gateways = new List<GatewaySpec>();
    }

    public class PanelSpec
    {
        public int Id; public string Name = "", Code = "000";
        /// <summary>Overrides the sub-descriptor byte, to write a bad record.</summary>
        public byte? SubDescriptor;
        public List<AptSpec> Apartments = new List<AptSpec>();
    }

    public class AptSpec
    {
        public string Name = "", Code = "0000";
        /// <summary>
        /// Arrays are written with no length prefix, so each must keep the length its default
        /// gives: 7 bytes, or 4 for DoorPhoneId.
        /// </summary>
        public byte[] CallTypes = Enumerable.Repeat((byte)255, 7).ToArray();
        public byte[] B1 = new byte[7], B2 = new byte[7], B3 = new byte[7], B4 = new byte[7], DoorPhoneId = new byte[4];
        public byte Port, MasterAlarm;
        public List<KeyValuePair<string, byte>> DoorPhones = new List<KeyValuePair<string, byte>>();
        public List<IntercomSpec> Intercoms = new List<IntercomSpec>();
    }

    public class IntercomSpec
    {
        public string Name = ""; public byte Id;
        public List<DoorPhoneIntSpec> DoorPhones = new List<DoorPhoneIntSpec>();
    }

    public class DoorPhoneIntSpec
    {
        public string Name = ""; public byte Id;
        public byte[] CallTypes = Enumerable.Repeat((byte)255, 7).ToArray(), Buttons = new byte[7];
    }

    public class LiftSpec { public int Id; public string Name = "", Code = "00"; }
    public class GatewaySpec { public int Id; public string Name = ""; public byte AudioChannel; }

    /// <summary>
    /// Writes a site configuration file as the parsers read it (Dal.ConfigurationFile and the Site,
    /// Block, Stair, Decoder, Villa, Lift and Gateway constructors in Domain): section 0 holds the
    /// site, block and stair headers and descriptions, lifts and gateways; every decoder and villa
    /// gets a section of its own.
    /// </summary>
    public class SiteFileWriter
    {
        private class Buf
        {
            /// <summary>
            /// Every section starts with a 16-byte header that is reserved here and filled in at
            /// the end. Pos and all offsets count from the section start, header included, so the
            /// first content byte is at 16.
            /// </summary>
            public readonly List<byte> B = new List<byte>(new byte[16]);
            public int Pos { get { return B.Count; } }
            public void U8(int v) { B.Add((byte)v); }
            /// <summary>
            /// Big-endian: 0x1234 is written as 12 34. Values above 0xFFFF are cut to their low 16
            /// bits.
            /// </summary>
            public void U16(int v) { B.Add((byte)(v >> 8)); B.Add((byte)v); }
            public void Bytes(byte[] v) { B.AddRange(v); }
            public void Ascii(string v) { Bytes(Encoding.ASCII.GetBytes(v)); }
            /// <summary>
            /// The length prefix is the UTF-8 byte count, not the character count: "é" writes 00 02
            /// C3 A9.
            /// </summary>
            public void Str(string v) { var b = Encoding.UTF8.GetBytes(v); U16(b.Length); Bytes(b); }
            /// <summary>
            /// Reserves a 4-byte (section, offset) pointer to be patched once the target's position
            /// is known, and returns where it starts.
            /// </summary>
            public int Slot() { var at = Pos; U16(0); U16(0); return at; }
            public void Patch(int at, int section, int offset)
            {
                B[at] = (byte)(section >> 8); B[at + 1] = (byte)section; B[at + 2] = (byte)(offset >> 8); B[at + 3] = (byte)offset;
            }
            public void PadTo(int at) { while (Pos < at) U8(0); }
        }

        /// <summary>
        /// Section 0 exists from the start and panels append further sections, so one instance
        /// builds one file only; Write makes a fresh one each time.
        /// </summary>
        private readonly List<Buf> sections = new List<Buf> { new Buf() };

        public static byte[] Write(SiteSpec site)
        {
            return new SiteFileWriter().Build(site);
        }

        private byte[] Build(SiteSpec site)
        {
            var s0 = sections[0];
            // The site header is 13 bytes padded to 16, so the first block header always starts at
            // offset 32.
            s0.U8(0xF2); s0.U8(0x01);
            var siteDesc = s0.Slot();
            s0.U8(0x02); s0.U16(site.Blocks.Count);
            var firstBlock = s0.Slot();
            s0.PadTo(32);

            s0.Patch(firstBlock, 0, s0.Pos);
            var blockSlots = new List<int[]>();
            foreach (var block in site.Blocks)
            {
                var start = s0.Pos;
                // Each block header is 13 bytes padded to 16.
                s0.U8(0xF2); s0.U8(0x02);
                var desc = s0.Slot();
                s0.U8(0x03); s0.U16(block.Stairs.Count);
                blockSlots.Add(new[] { desc, s0.Slot() });
                s0.PadTo(start + 16);
            }

            var stairSlots = new List<int[]>();
            for (var b = 0; b < site.Blocks.Count; b++)
            {
                // Stair headers are written block by block, so stairSlots follows the same order
                // as the SelectMany below and index i names the same stair in both.
                s0.Patch(blockSlots[b][1], 0, s0.Pos);
                foreach (var stair in site.Blocks[b].Stairs)
                {
                    var start = s0.Pos;
                    s0.U8(0xF2); s0.U8(0x03);
                    var desc = s0.Slot();
                    s0.U8(0x14);
                    var slots = new List<int> { desc };
                    // Slots per stair are [0] description, [1] decoders, [2] villas, [3] lifts,
                    // [4] gateways; 7 + 4 × 6 = 31 bytes, padded to 32.
                    foreach (var count in new[] { stair.Decoders.Count, stair.Villas.Count, stair.Lifts.Count, stair.Gateways.Count })
                    {
                        s0.U16(count);
                        slots.Add(s0.Slot());
                    }
                    stairSlots.Add(slots.ToArray());
                    s0.PadTo(start + 32);
                }
            }

            // Records follow all headers: the site, then every block, then for each stair its
            // record, its lifts and its gateways.
            s0.Patch(siteDesc, 0, s0.Pos);
            Record(s0, 0x01, site.Id, r =>
            {
                foreach (var text in new[] { site.Name, site.Code, site.Street, site.Number, site.Postal, site.City, site.State })
                    r.Str(text);
                r.U16(site.T1); r.U16(site.T2);
            });

            var stairs = site.Blocks.SelectMany(b => b.Stairs).ToList();
            for (var b = 0; b < site.Blocks.Count; b++)
            {
                var block = site.Blocks[b];
                s0.Patch(blockSlots[b][0], 0, s0.Pos);
                Record(s0, 0x02, block.Id, r => { r.Str(block.Name); r.Ascii(block.Code); });
            }
            for (var i = 0; i < stairs.Count; i++)
            {
                var stair = stairs[i];
                s0.Patch(stairSlots[i][0], 0, s0.Pos);
                Record(s0, 0x03, stair.Id, r => { r.Str(stair.Name); r.Ascii(stair.Code); });

                // The pointer is set even when the list is empty; it then names where the next
                // record starts.
                s0.Patch(stairSlots[i][3], 0, s0.Pos);
                foreach (var lift in stair.Lifts)
                    Record(s0, 0x34, lift.Id, r => { r.Str(lift.Name); r.Ascii(lift.Code); });
                s0.Patch(stairSlots[i][4], 0, s0.Pos);
                foreach (var gateway in stair.Gateways)
                    Record(s0, 0x44, gateway.Id, r => { r.Str(gateway.Name); r.U8(gateway.AudioChannel); });
            }

            for (var i = 0; i < stairs.Count; i++)
            {
                // Points at the section index about to be added, at offset 16 just past its
                // header. Panel appends one section per panel, so a stair's decoders and then its
                // villas occupy consecutive sections.
                s0.Patch(stairSlots[i][1], sections.Count, 16);
                foreach (var decoder in stairs[i].Decoders) Panel(decoder, 0x14);
                s0.Patch(stairSlots[i][2], sections.Count, 16);
                foreach (var villa in stairs[i].Villas) Panel(villa, 0x24);
            }

            var file = new List<byte>();
            foreach (var section in sections)
            {
                var length = section.Pos;
                // Header: 0xF4, then the section length as a big-endian 32-bit value that counts
                // the header too; bytes 5 to 15 stay zero. A 40-byte section starts F4 00 00 00
                // 28.
                section.B[0] = 0xF4;
                section.B[1] = (byte)(length >> 24); section.B[2] = (byte)(length >> 16);
                section.B[3] = (byte)(length >> 8); section.B[4] = (byte)length;
                file.AddRange(section.B);
            }
            return file.ToArray();
        }

        /// <summary>
        /// Record layout: F3, 16-bit size, sub-descriptor, 16-bit id, body. The size includes the
        /// 6-byte header.
        /// </summary>
        private static void Record(Buf buf, int subDescriptor, int id, Action<Buf> body)
        {
            var start = buf.Pos;
            buf.U8(0xF3); buf.U16(0); buf.U8(subDescriptor); buf.U16(id);
            body(buf);
            SetSize(buf, start);
        }

        private static void SetSize(Buf buf, int start)
        {
            var size = buf.Pos - start;
            buf.B[start + 1] = (byte)(size >> 8); buf.B[start + 2] = (byte)size;
        }

        private void Panel(PanelSpec panel, byte subDescriptor)
        {
            var buf = new Buf();
            sections.Add(buf);
            // The panel record starts at offset 16 of its own section; a set SubDescriptor
            // replaces the default.
            buf.U8(0xF3); buf.U16(0); buf.U8(panel.SubDescriptor ?? subDescriptor); buf.U16(panel.Id);
            var mountAt = buf.Pos;
            buf.U16(0);
            buf.Str(panel.Name); buf.Ascii(panel.Code);
            // Mount is the record length up to the end of the code: name "A" and code "000" give 6
            // + 2 + 2 + 1 + 3 = 14.
            var mount = buf.Pos - 16;
            buf.B[mountAt] = (byte)(mount >> 8); buf.B[mountAt + 1] = (byte)mount;
            // With no apartments the record ends after the code and no blocks follow.
            if (panel.Apartments.Count > 0)
            {
                Block(buf, 0x05, panel.Apartments.Count, () =>
                {
                    foreach (var apt in panel.Apartments)
                    {
                        buf.Str(apt.Name); buf.Ascii(apt.Code); buf.Bytes(apt.CallTypes);
                        buf.Bytes(apt.B1); buf.Bytes(apt.B2); buf.Bytes(apt.B3); buf.Bytes(apt.B4);
                        buf.U8(apt.Port); buf.U8(apt.MasterAlarm); buf.Bytes(apt.DoorPhoneId);
                    }
                });
                // One 0x06 block per apartment, in apartment order, even when it has no door
                // phones.
                foreach (var apt in panel.Apartments)
                    Block(buf, 0x06, apt.DoorPhones.Count, () =>
                    {
                        foreach (var doorPhone in apt.DoorPhones) { buf.Str(doorPhone.Key); buf.U8(doorPhone.Value); }
                    });
                foreach (var apt in panel.Apartments)
                {
                    Block(buf, 0x16, apt.Intercoms.Count, () =>
                    {
                        foreach (var intercom in apt.Intercoms) { buf.Str(intercom.Name); buf.U8(intercom.Id); }
                    });
                    foreach (var intercom in apt.Intercoms)
                        Block(buf, 0x07, intercom.DoorPhones.Count, () =>
                        {
                            foreach (var dp in intercom.DoorPhones)
                            {
                                buf.Str(dp.Name); buf.Bytes(dp.CallTypes); buf.Bytes(dp.Buttons); buf.U8(dp.Id);
                            }
                        });
                    // Each apartment always gets at least four 0x07 blocks; missing ones are
                    // written empty as 07 00 00 00 00. With more than four intercoms nothing is
                    // added.
                    for (var i = apt.Intercoms.Count; i < 4; i++)
                    {
                        buf.U8(0x07); buf.U16(0); buf.U16(0);
                    }
                }
            }
            // The record size covers everything from offset 16 to the end, all blocks included;
            // past 65535 it wraps.
            SetSize(buf, 16);
        }

        /// <summary>
        /// Block layout: descriptor, 16-bit count, 16-bit size. Unlike a record, the size counts
        /// only the body after the size field.
        /// </summary>
        private static void Block(Buf buf, int descriptor, int count, Action body)
        {
            buf.U8(descriptor); buf.U16(count);
            var sizeAt = buf.Pos;
            buf.U16(0);
            body();
            var size = buf.Pos - sizeAt - 2;
            buf.B[sizeAt] = (byte)(size >> 8); buf.B[sizeAt + 1] = (byte)size;
        }
    }
}
