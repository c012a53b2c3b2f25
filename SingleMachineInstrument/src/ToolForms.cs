using System.Windows.Forms;

namespace SingleMachineInstrument
{
    // The tools that button62_Click opens in a tab (or, for MtcSpeedTest, in a window of its own).
    // The code gives nothing of their contents: each is a plain form that opens.
    public class Mcu14X : Form
    {
    }

    public class THP : Form
    {
    }

    public class WKBK : Form
    {
    }

    public class BPQform : Form
    {
    }

    public class CJK : Form
    {
    }

    public class MtcSpeedTest : Form
    {
    }
}
