using System;
using System.Collections.Generic;
using RenneNo.Core.Enums;
using RenneNo.Core.Models;

namespace RenneNo.Core.Exceptions
{
    /// <summary>
    /// A failed step of the add-site process; it can undo what the steps before it made.
    /// </summary>
    public class NewSiteProcessException : Exception
    {
        public NewSiteProcessExceptionCode code;
        public string strMessage;

        public NewSiteProcessException(NewSiteProcessExceptionCode code, string strMessage) : base(strMessage)
        {
            this.code = code;
            this.strMessage = strMessage;
        }

        public void fnLogException()
        {
            throw new NotImplementedException("Add-site process: create the site, roll back on failure");
        }

        public bool fnRollback(NewSiteConfiguration newSiteConfiguration, List<string> listLocalPaths)
        {
            throw new NotImplementedException("Add-site process: create the site, roll back on failure");
        }
    }
}
