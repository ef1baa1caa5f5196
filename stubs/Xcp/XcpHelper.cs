// Stand-in for the A2L/XCP library (in-house, not available): XcpHelper.AnalyzeXcpFile reads an A2L
// file into an XcpData - the byte order (MOD_COMMON BYTE_ORDER), the COMPU_METHODs as factor/offset,
// the MEASUREMENTs, and the CHARACTERISTICs with their axis references plus the AXIS_PTS, each with
// the data type of its RECORD_LAYOUT. The XCP commands themselves are built by the page.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using AnalysisAgreeMent;
using AnalysisAgreeMent.Model;
using AnalysisAgreeMent.Model.Common;
using AnalysisAgreeMent.Model.MeasureInfoClass;
using AnalysisAgreeMent.Model.XCP;
using XcpDll.Model.XCP;
using XcpDll.Xcp;

namespace XcpDll
{
    /// <summary>
    /// Result of AnalyzeXcpFile.
    /// </summary>
    public enum CodeCommand
    {
        Ok,
        FileNotFound,
        NoVariable
    }

    /// <summary>
    /// What was read from one A2L file. CharacterData_ALDETOR stays null until a file with at least
    /// one variable has been read; PropertyData always holds one entry.
    /// </summary>
    public class XcpData
    {
        public List<ModuleProperty> PropertyData = new List<ModuleProperty> { new ModuleProperty() };
        public List<A2l_Characteristic> CharacterData_ALDETOR;
        public List<ALDETOR_MeasureMent> ALDETOR_MeasureMents = new List<ALDETOR_MeasureMent>();
        public List<MetholdInfo> MetholdData = new List<MetholdInfo>();
    }

    public class XcpHelper
    {
        private readonly XcpData data;

        public XcpHelper(XcpData data)
        {
            this.data = data;
        }

        /// <summary>
        /// Reads the file into the XcpData given to the constructor, replacing what it held.
        /// protocol names the transport (1 = XCP on CAN); the transport's IF_DATA is not read
        /// here because the page takes the CAN ids from its own settings.
        /// </summary>
        public CodeCommand AnalyzeXcpFile(string path, int protocol)
        {
            data.PropertyData = new List<ModuleProperty> { new ModuleProperty() };
            data.CharacterData_ALDETOR = null;
            data.ALDETOR_MeasureMents = new List<ALDETOR_MeasureMent>();
            data.MetholdData = new List<MetholdInfo>();
            if (!File.Exists(path)) return CodeCommand.FileNotFound;

            A2lBlock root = A2lBlock.Parse(A2lTokenizer.Tokenize(File.ReadAllText(path, Encoding.Default)));

            foreach (A2lBlock mod in root.All("MOD_COMMON"))
            {
                string order = mod.After("BYTE_ORDER", 0, 1);
                if (order == "MSB_FIRST" || order == "BIG_ENDIAN")
                {
                    data.PropertyData[0].byteOrder = ByteOrder.ByteOrder_MSB_FIRST;
                    break;
                }
                if (order == "MSB_LAST" || order == "LITTLE_ENDIAN")
                {
                    data.PropertyData[0].byteOrder = ByteOrder.ByteOrder_MSB_LAST;
                    break;
                }
            }

            // RECORD_LAYOUT name -> data type of its values (FNC_VALUES), or of its axis points
            // for the layouts of AXIS_PTS.
            Dictionary<string, string> layouts = new Dictionary<string, string>();
            foreach (A2lBlock rl in root.All("RECORD_LAYOUT"))
            {
                string type = rl.After("FNC_VALUES", 1, 2) ?? rl.After("AXIS_PTS_X", 1, 2);
                if (rl.Arg(0) != null && type != null) layouts[rl.Arg(0)] = type;
            }

            // COMPU_METHOD Name LongIdentifier ConversionType Format Unit ...
            foreach (A2lBlock cm in root.All("COMPU_METHOD"))
            {
                MetholdInfo m = new MetholdInfo { name = cm.Arg(0), unit = cm.Arg(4) };
                if (cm.Arg(2) == "LINEAR" && cm.Find("COEFFS_LINEAR", 5) >= 0)
                {
                    // physical = a * raw + b
                    m.Factor = Number(cm.After("COEFFS_LINEAR", 5, 1));
                    m.OffSet = Number(cm.After("COEFFS_LINEAR", 5, 2));
                }
                else if (cm.Arg(2) == "RAT_FUNC" && cm.Find("COEFFS", 5) >= 0)
                {
                    // raw = (a*p^2 + b*p + c) / (d*p^2 + e*p + f); with a = d = e = 0 this is
                    // physical = raw * f / b - c / b.
                    double a = Number(cm.After("COEFFS", 5, 1)), b = Number(cm.After("COEFFS", 5, 2)), c = Number(cm.After("COEFFS", 5, 3));
                    double d = Number(cm.After("COEFFS", 5, 4)), e = Number(cm.After("COEFFS", 5, 5)), f = Number(cm.After("COEFFS", 5, 6));
                    if (a == 0 && d == 0 && e == 0 && b != 0)
                    {
                        m.Factor = f / b;
                        m.OffSet = -c / b;
                    }
                }
                data.MetholdData.Add(m);
            }

            // MEASUREMENT Name LongIdentifier Datatype Conversion Resolution Accuracy Lower Upper ...
            foreach (A2lBlock me in root.All("MEASUREMENT"))
            {
                ALDETOR_MeasureMent m = new ALDETOR_MeasureMent();
                m.Name = me.Arg(0);
                m.recordLayout = me.Arg(2);
                m.ConversionMethod = me.Arg(3);
                m.Address = Address(me.After("ECU_ADDRESS", 8, 1));
                m.Dim = me.Find("ARRAY_SIZE", 8) >= 0 ? (int)Number(me.After("ARRAY_SIZE", 8, 1)) : MatrixDim(me, 8);
                data.ALDETOR_MeasureMents.Add(m);
            }

            List<A2l_Characteristic> characteristics = new List<A2l_Characteristic>();
            // A RECORD_LAYOUT name stands for the data type of its FNC_VALUES.
            string DataType(string layout) => layout != null && layouts.TryGetValue(layout, out string type) ? type : layout;
            // CHARACTERISTIC Name LongIdentifier Type Address Deposit MaxDiff Conversion Lower Upper ...
            foreach (A2lBlock ch in root.All("CHARACTERISTIC"))
            {
                A2l_Characteristic c = new A2l_Characteristic();
                c.name = ch.Arg(0);
                c.address = Address(ch.Arg(3));
                c.recordLayout = DataType(ch.Arg(4));
                c.conversionMethod = ch.Arg(6);
                List<A2lBlock> axes = ch.Blocks.FindAll(b => b.Keyword == "AXIS_DESCR");
                if (ch.Arg(2) == "VALUE")
                {
                    c.dim = 1;
                }
                else if (ch.Arg(2) == "VAL_BLK" || ch.Arg(2) == "ASCII")
                {
                    c.dim = ch.Find("NUMBER", 9) >= 0 ? (int)Number(ch.After("NUMBER", 9, 1)) : MatrixDim(ch, 9);
                }
                else
                {
                    // CURVE, MAP, CUBOID ...: one value per combination of axis points.
                    // AXIS_DESCR Attribute InputQuantity Conversion MaxAxisPoints Lower Upper ...
                    c.dim = 1;
                    foreach (A2lBlock ax in axes) c.dim *= (int)Number(ax.Arg(3));
                }
                if (axes.Count > 0)
                {
                    c.X_name = AxisRef(axes[0]);
                    c.X_axisPts = axes[0].Arg(3);
                }
                if (axes.Count > 1)
                {
                    c.Y_name = AxisRef(axes[1]);
                    c.Y_axisPts = axes[1].Arg(3);
                }
                characteristics.Add(c);
            }
            // AXIS_PTS Name LongIdentifier Address InputQuantity Deposit MaxDiff Conversion MaxAxisPoints ...
            foreach (A2lBlock ap in root.All("AXIS_PTS"))
            {
                A2l_Characteristic c = new A2l_Characteristic();
                c.name = ap.Arg(0);
                c.address = Address(ap.Arg(2));
                c.recordLayout = DataType(ap.Arg(4));
                c.conversionMethod = ap.Arg(6);
                c.dim = (int)Number(ap.Arg(7));
                characteristics.Add(c);
            }

            if (characteristics.Count == 0 && data.ALDETOR_MeasureMents.Count == 0) return CodeCommand.NoVariable;
            data.CharacterData_ALDETOR = characteristics;
            return CodeCommand.Ok;
        }

        // The AXIS_PTS an axis refers to (COM_AXIS, RES_AXIS) or the CURVE of a CURVE_AXIS.
        private static string AxisRef(A2lBlock axis)
        {
            return axis.After("AXIS_PTS_REF", 6, 1) ?? axis.After("CURVE_AXIS_REF", 6, 1);
        }

        // Product of the MATRIX_DIM numbers after the positional parameters, 1 without MATRIX_DIM.
        private static int MatrixDim(A2lBlock block, int from)
        {
            int i = block.Find("MATRIX_DIM", from);
            int dim = 1;
            if (i < 0) return dim;
            for (int k = i + 1; k < block.Items.Count && k <= i + 3; k++)
            {
                int n;
                if (block.Items[k].Quoted || !int.TryParse(block.Items[k].Text, out n)) break;
                dim *= n;
            }
            return dim;
        }

        // A2L numbers are decimal, or hexadecimal with 0x.
        private static double Number(string text)
        {
            if (text == null) return 0;
            if (text.StartsWith("0x") || text.StartsWith("0X")) return Convert.ToUInt64(text.Substring(2), 16);
            return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        // The address as upper-case hex digits without "0x", as the page parses it.
        private static string Address(string text)
        {
            return text == null ? null : ((uint)Number(text)).ToString("X");
        }
    }
}
