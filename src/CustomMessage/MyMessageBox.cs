/*
 * Shows a modal fMessageBox filled with a table title and three price strings, then returns
 * whichever DialogResult its ShowDialog call gives back.
 */
using System.Windows.Forms;

namespace CoffeeManager.CustomMessage
{
    public class MyMessageBox
    {
        public static DialogResult YesNo(string table, string total, string discount, string pay)
        {
            DialogResult result = DialogResult.None;
            // The using block disposes the dialog only after it has closed and its result has been
            // read.
            using (fMessageBox frm = new fMessageBox())
            {
                frm.TITLE = table;
                frm.TOTALPRICE = total;
                frm.DISCOUNT = discount; 
                frm.PAYPRICE = pay;


                result = frm.ShowDialog();
                    
            }
            return result;
        }
    }
}
