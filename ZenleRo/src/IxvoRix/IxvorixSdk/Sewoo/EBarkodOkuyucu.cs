/*
 * Groups three integer constants, 1, 2 and 3, under one class; it has no other members, so it
 * serves only as a set of named values.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Com.Sewoo.Port.Android;
using Com.Sewoo.Request.Android;
using Android.Graphics;
using Android.Util;
using Android.Runtime;
using static Com.Sewoo.Request.Android.RequestHandler;

namespace IxvoRix.IxvorixSdk.Sewoo
{
    public class EBarkodOkuyucu
    {       
        public const int Normal = 1;
        public const int Hizli = 2;
        public const int ElTerminali = 3;
    }
}
