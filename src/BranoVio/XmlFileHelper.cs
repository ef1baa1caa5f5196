/*
 * Declares a class with only an empty public constructor and no state.
 */
using DevExpress.XtraEditors;

namespace BranoVio
{
    public class XmlFileHelper
    {
        public XmlFileHelper()
        { 
        
        }



    }
}
