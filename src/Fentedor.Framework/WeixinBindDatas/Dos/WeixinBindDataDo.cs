/*
 * Bind-row variant whose IsTransient always returns false.
 */
namespace Mirero.Framework.WeixinBindDatas.Dos
{
    public class WeixinBindDataDo : WeixinBindData
    {
        public override bool IsTransient()
        {
            return false;
        }
    }
}
