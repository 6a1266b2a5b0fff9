/*
 * Keeps a single shared MakeCardSuccessForm for batch card making. Show displays it modelessly and
 * topmost over a parent form, and can also update its text. Close closes the form and clears the
 * reference, so the next Show builds a fresh one.
 */
using System;
using System.Windows.Forms;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.Modules.MakeCard.BatchMakeCard
{
    public class BatchMakeCardMessageHelper
    {
        private static MakeCardSuccessForm _form;
        static BatchMakeCardMessageHelper()
        {
            _form = new MakeCardSuccessForm();
        }

        public static void Show(Form parent)
        {
            if (_form == null)
            {
                _form = new MakeCardSuccessForm();
            }
            _form.TopMost = true;
            _form.StartPosition = FormStartPosition.CenterParent;
            _form.Show(parent);
        }

        public static void Show(Form parent,string info)
        {
            if (_form == null)
            {
                _form = new MakeCardSuccessForm();
            }
            _form.TopMost = true;
            _form.StartPosition = FormStartPosition.CenterParent;
            _form.Show(parent);
            // The text is updated after Show, so it lands on the form that is already visible.
            _form.UpdateInfo(info);
        }

        public static void Close()
        {
            try
            {
                if (_form != null)
                {
                    _form.Close();
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
            finally
            {
                // Cleared even when Close throws, so a failed close never leaves an old form for
                // the next Show to reuse.
                _form = null;
            }
        }
    }
}
