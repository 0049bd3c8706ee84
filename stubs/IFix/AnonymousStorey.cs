// Stand-in for InjectFix's IFix.Core.AnonymousStorey: the object a patch creates in place of a
// closure or iterator class; it keeps the patch type's fields, type index and virtual table, and
// the virtual machine that runs its methods.
namespace IFix.Core
{
    public class AnonymousStorey
    {
        protected readonly object[] fields;
        protected readonly int[] fieldTypes;
        protected readonly int typeId;
        protected readonly int[] vTable;
        protected readonly VirtualMachine virtualMachine;

        public AnonymousStorey(int fieldNum, int[] fieldTypes, int typeIndex, int[] vTable, VirtualMachine virtualMachine)
        {
            fields = new object[fieldNum];
            this.fieldTypes = fieldTypes;
            typeId = typeIndex;
            this.vTable = vTable;
            this.virtualMachine = virtualMachine;
        }
    }
}
