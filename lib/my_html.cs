/// <summary>
/// 页面输出帮助类；评论页创建它，尚未调用任何成员
/// </summary>
public class my_html
{
}
