using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BraviNix;
using ZenleRo.Helper;

namespace ZenleRo.Views
{
    public partial class pgMalKabulGirisi : ContentPage
    {
    }
}
