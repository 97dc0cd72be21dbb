namespace 成本核算系统
{
    /// <summary>
    /// 公共函数类
    /// </summary>
    public class function
    {
    }
}
