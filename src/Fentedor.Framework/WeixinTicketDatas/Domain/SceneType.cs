/*
 * Kinds of WeChat ticket scene: login or account binding.
 */
namespace Mirero.Saas.Weixin.Share
{
    public enum SceneType
    {
        Login,
        Bind
    }
}
