namespace WXFlexigrid
{
    /// <summary>
    /// ParamsAttribute Attribute的摘要说明
    /// </summary>
    public abstract class BaseAttribute
    {
        /// <summary>
        /// Starts as null; the Name property reads and writes it unchanged.
        /// </summary>
        private string _name;

        /// <summary>
        /// 属性名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
