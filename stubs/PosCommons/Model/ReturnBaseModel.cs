// Stand-in for PosCommons.Model.ReturnBaseModel, the POS's result of a call.
namespace PosCommons.Model
{
    public class ReturnBaseModel
    {
        /// <summary>
        /// "S" 成功, "F" 失败
        /// </summary>
        public string flag { get; set; }

        public string msg { get; set; }
    }
}
