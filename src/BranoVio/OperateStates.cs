/*
 * Holds one file's result as a name and a success flag; ShowStates reads both to fill one grid
 * row.
 */
namespace BranoVio
{
    public class OperateStates
    {
        private string Filename;
        private bool IsSuccess;

        /// <summary>
        /// Both values are set only here and are read-only afterwards.
        /// </summary>
        public OperateStates(string filename ,bool issuccess)
        {
            Filename = filename;
            IsSuccess = issuccess;
        }

        public string GetFileName()
        {
            return Filename;
        }

        public bool GetIsSuccess()
        {
            return IsSuccess;
        }
    }
}
