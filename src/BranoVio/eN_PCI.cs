/*
 * Frame-type codes stored as bytes in the high nibble (0x00, 0x10, 0x20, 0x30), which leaves the
 * low nibble free.
 */
namespace BranoVio
{
	public enum eN_PCI : byte
	{
		N_PCI_SF,
		N_PCI_FF = 16,
		N_PCI_CF = 32,
		N_PCI_FC = 48
	}
}
