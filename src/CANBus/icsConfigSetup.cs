/*
 * Configuration values stored as short, grouped in CNF1–CNF3 triplets per bus plus HS_CAN_MODE. In
 * every triplet CNF1 is highest and CNF3 lowest, each one apart; the HS group is only listed in
 * reverse order.
 */
using System.Runtime.CompilerServices;
namespace CANBus
{
	public enum icsConfigSetup : short
	{
		NEO_CFG_MPIC_MS_CAN_CNF1 = 534,
		NEO_CFG_MPIC_MS_CAN_CNF2 = 533,
		NEO_CFG_MPIC_MS_CAN_CNF3 = 532,
		NEO_CFG_MPIC_SW_CAN_CNF1 = 546,
		NEO_CFG_MPIC_SW_CAN_CNF2 = 545,
		NEO_CFG_MPIC_SW_CAN_CNF3 = 544,
		NEO_CFG_MPIC_LSFT_CAN_CNF1 = 558,
		NEO_CFG_MPIC_LSFT_CAN_CNF2 = 557,
		NEO_CFG_MPIC_LSFT_CAN_CNF3 = 556,
		NEO_CFG_MPIC_HS_CAN_CNF3 = 520,
		NEO_CFG_MPIC_HS_CAN_CNF2 = 521,
		NEO_CFG_MPIC_HS_CAN_CNF1 = 522,
		NEO_CFG_MPIC_HS_CAN_MODE = 566
	}
}
