/*
 * Static helpers show message boxes with localized texts from LangugeText, so forms share one
 * wording for input errors, update results and confirmations. The bool methods return true only
 * when the user answers Yes and false otherwise.
 */
using System;
using System.Windows.Forms;

namespace ZalviBex.Util
{
    class ShowMessage
    {
        public static void showInputError()
        {
            MessageBox.Show(LangugeText.otherForm_str175);
        }


        public static void showUpdateDataSuccess()
        {
            MessageBox.Show(LangugeText.otherForm_str23);  
        }

        /// <summary>
        /// Shows only the caller's text, without the standard success text or a caption.
        /// </summary>
        public static void showUpdateDataSuccess(string tipMessage)
        {
            MessageBox.Show(tipMessage);
        }

        public static void showUpdateDataFail()
        {
            MessageBox.Show(LangugeText.otherForm_str24, LangugeText.otherForm_str25, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// The caller's text is put in front of the standard failure text, under the standard
        /// caption with the information icon.
        /// </summary>
        public static void showUpdateDataFail(string tipMessage)
        {
            MessageBox.Show(tipMessage + LangugeText.otherForm_str24, LangugeText.otherForm_str25, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void showQueryDataFile(string tipMessage)
        {
            // Same pattern as the failure box, but with the query texts and caption.
            MessageBox.Show(tipMessage + LangugeText.otherForm_str27, LangugeText.otherForm_str28, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
        }

        /// <summary>
        /// An empty title is swapped for the default confirmation caption; title must not be null,
        /// since Equals is called on it.
        /// </summary>
        public static bool isSureToDo(string tipMessage,string title="")
        {
            if(title.Equals(""))
            {
                title = LangugeText.otherForm_str33;
            }
            DialogResult result = MessageBox.Show(tipMessage, title, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {  
               return true;
            }
            else
            { 
               return false;
            }
        }

        public static bool isSureDelete()
        {
            // Uses the stock delete question and the same default caption that isSureToDo falls
            // back to.
            DialogResult result = MessageBox.Show(LangugeText.otherForm_str32, LangugeText.otherForm_str33, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool isSureDelete(string tipMessage)
        {
            // Keeps the default caption but lets the caller word the question.
            DialogResult result = MessageBox.Show(tipMessage, LangugeText.otherForm_str33, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
