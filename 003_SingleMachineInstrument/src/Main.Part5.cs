namespace SingleMachineInstrument
{
    partial class Main
    {
        private void InitializeComponentPart5()
        {
        }
    }
}
