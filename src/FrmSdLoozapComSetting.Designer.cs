using Sunny.UI;

namespace Obsalin
{
    public partial class FrmSdLoozapComSetting : UIEditForm
    {
    }
}
