namespace GALNOTO.Database.DAL.Migrations
{
    public partial class YouviAppsRegistation
    {
        private sealed partial class lp
        {
        }
    }
}
