/*
 * Holds buff order settings. OrderSetting takes its command and five dynamic integers once, in its
 * constructor. RemoveOrderSetting is filled and refilled through Update, so one instance can be
 * reused.
 */
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    public class OrderSetting
    {
        public Main_TableDefine.BuffSystemDef.BuffOrderCmd OrderCommand { get; private set; }
        /// <summary>
        /// Always five slots. The constructor fills slot i with the matching dynamicN argument, and
        /// omitted arguments become 0.
        /// </summary>
        public int[] Dynamic = new int[5];

        public OrderSetting(
            Main_TableDefine.BuffSystemDef.BuffOrderCmd orderCommand = Main_TableDefine.BuffSystemDef.BuffOrderCmd.None,
            int dynamic1 = 0, int dynamic2 = 0, int dynamic3 = 0, int dynamic4 = 0, int dynamic5 = 0
        )
        {
            OrderCommand = orderCommand;
            Dynamic[0] = dynamic1;
            Dynamic[1] = dynamic2;
            Dynamic[2] = dynamic3;
            Dynamic[3] = dynamic4;
            Dynamic[4] = dynamic5;
        }
    }


    public class RemoveOrderSetting
    {
        public Main_TableDefine.BuffSystemDef.BuffRemoveOrderCmd OrderCommand { get; private set; }
        public int[] Dynamic = new int[5];

        /// <summary>
        /// Every call overwrites the command and all five slots. Omitted arguments reset them to
        /// None and 0 rather than keeping the old values.
        /// </summary>
        public void Update(
            Main_TableDefine.BuffSystemDef.BuffRemoveOrderCmd orderCommand = Main_TableDefine.BuffSystemDef.BuffRemoveOrderCmd.None,
            int dynamic1 = 0, int dynamic2 = 0, int dynamic3 = 0, int dynamic4 = 0, int dynamic5 = 0
        )
        {
            if (IFix.WrappersManagerImpl.IsPatched(14479)) { IFix.WrappersManagerImpl.GetPatch(14479).__Gen_Wrap_2352(this, orderCommand, dynamic1, dynamic2, dynamic3, dynamic4, dynamic5); return; } 
            OrderCommand = orderCommand;
            Dynamic[0] = dynamic1;
            Dynamic[1] = dynamic2;
            Dynamic[2] = dynamic3;
            Dynamic[3] = dynamic4;
            Dynamic[4] = dynamic5;
        }
    }

}
