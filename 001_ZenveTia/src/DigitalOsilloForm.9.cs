using System.Windows.Forms;


namespace ZenveTia
{
    public partial class DigitalOsilloForm : Form
    {
        enum TrgItemEnum
        {
            TRG_CMD,
            TRG_INPOS,
            TRG_VEL,            
            TRG_CUR,           
            TRG_ERR,            
        }
    }
}
