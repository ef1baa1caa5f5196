// Stand-in for the A2L/XCP library (in-house, not available): the records the A2L reader fills
// and the control page reads - module properties (byte order), compu methods, characteristics and
// measurements. Only the members the page uses are here.

namespace AnalysisAgreeMent.Model.Common
{
    /// <summary>
    /// BYTE_ORDER of the A2L file: MSB_FIRST is Motorola (big-endian), MSB_LAST is Intel
    /// (little-endian).
    /// </summary>
    public enum ByteOrder
    {
        ByteOrder_MSB_LAST,
        ByteOrder_MSB_FIRST
    }
}

namespace AnalysisAgreeMent.Model
{
    using AnalysisAgreeMent.Model.Common;

    /// <summary>
    /// Properties of the module (MOD_COMMON). The byte order is MSB_LAST when the file gives none.
    /// </summary>
    public class ModuleProperty
    {
        public ByteOrder byteOrder = ByteOrder.ByteOrder_MSB_LAST;
    }
}

namespace AnalysisAgreeMent.Model.MeasureInfoClass
{
    /// <summary>
    /// One COMPU_METHOD as a linear conversion: physical = raw * Factor + OffSet. Methods that are
    /// not linear keep Factor 1 and OffSet 0 (raw values).
    /// </summary>
    public class MetholdInfo
    {
        public string name;
        public string unit;
        public double Factor = 1;
        public double OffSet = 0;
    }
}

namespace AnalysisAgreeMent.Model.XCP
{
    /// <summary>
    /// One CHARACTERISTIC or AXIS_PTS. address is the ECU address as hex digits without "0x";
    /// dim is the number of values; recordLayout is the data type of the values taken from the
    /// RECORD_LAYOUT (the layout name when the layout is not in the file); X_name/Y_name name the
    /// AXIS_PTS of the first and second axis (null without a reference), X_axisPts/Y_axisPts hold
    /// the axes' point counts.
    /// </summary>
    public class A2l_Characteristic
    {
        public string name;
        public string address;
        public int dim;
        public string recordLayout;
        public string conversionMethod;
        public string X_name;
        public string Y_name;
        public string X_axisPts;
        public string Y_axisPts;
    }
}

namespace XcpDll.Model.XCP
{
    /// <summary>
    /// One MEASUREMENT: Address as hex digits without "0x", Dim the number of elements (ARRAY_SIZE
    /// or MATRIX_DIM, else 1), recordLayout the data type, ConversionMethod the COMPU_METHOD name.
    /// </summary>
    public class ALDETOR_MeasureMent
    {
        public string Name;
        public string Address;
        public int Dim;
        public string recordLayout;
        public string ConversionMethod;
    }
}
