/*
 * Holds process-wide state and user-facing text as public static fields that any code in the
 * assembly can read and overwrite. The two lists, the selected path and the two counters are
 * shared mutable state that starts empty, null or zero and keeps its values for the life of the
 * process. The three file paths point into the current user's temp directory. The remaining
 * strings are dialog titles, messages, an update-manifest address and an HTML snippet for a
 * purchase button.
 */
using System.Collections.Generic;
using System.IO;

namespace ElviRia
{
    class Constants
    {
        /// <summary>
        /// Starts empty, and nothing in this class ever clears it, so entries added from one place
        /// stay visible to every other reader until some caller removes them.
        /// </summary>
        public static List<string> dragFilePath = new List<string>();
        public static List<string> lockedList = new List<string>();
        /// <summary>
        /// Null until assigned, so any code reading it before a file is chosen gets null.
        /// </summary>
        public static string pathOfSelectedFile;
        /// <summary>
        /// Computed once when the class is first used, so all three paths stay fixed for the rest
        /// of the process.
        /// </summary>
        public static string tempFilePath = Path.GetTempPath() + "\\logfiles.txt";
        public static string tempDragFilePath = Path.GetTempPath() + "\\securefiles.txt";
        public static string oneFileSelect = Path.GetTempPath() + "\\temprary.txt";

        /// <summary>
        /// Both counters start at zero and are never reset here; any limit on them is applied by
        /// whatever code reads them.
        /// </summary>
        public static int wrongAttemps = 0;
        public static int wrongPwd = 0;
        public static string urlOfXmlFile = "http://update-server.example/downloads/setupzip/up.xml";

        /// <summary>
        /// Message text only; this class itself checks no PIN length.
        /// </summary>
        public static string maxLimitInPincode = "PinCode Length should be 6 Digits/Special Characters";

        public static string titleWarning = "Warning";
        public static string titleSucces = "Success";
        public static string titleFail = "Error";
        public static string titleInfo = "Information";
        public static string titleConfirm = "Confirmation";

        public static string confirmPincodeNotmatch = "PinCode is not match with last one";

        public static string optionNewEmailChanges = "Please Enter Old Email ID and New Email ID for changes";
        public static string optionChangingSuccessEmail = "Email ID successfully changed";
        public static string optionMatchedOldPattern = "Sucessfully matched with Old Pattern. Please Draw New Pattern";
        public static string optionNewPatternNotMatch = "Pattern you draw is not matched !!";
        public static string optionNewConfirmPattern = "Press Yes to Confirm and Press No to Retry";

        public static string optionChangingSuccessPattern = "Pattern successfully changed";
        public static string optionChangingSuccessPincode = "Pincode successfully changed";

        public static string securityQuestionMissing = "Please input required answers";
        public static string securityQuestionWrong = "Wrong Answers!!";

        public static string unlockMsgSuccess = "Successfully Unlock the Files/Folder";
        public static string lockMsgSuccess = "Successfully Locked the Files/Folder";
        public static string draglockunlockMsgSuccess = "Successfully Locked/Unlocked the Files/Folder";
        public static string noInputFileLock = "No Files/Folder found to locked";

        public static string invalidPatternMsg = "Invalid Pattern code";
        public static string invalidPincodeMsg = "Invalid PinCode";

        public static string intruderEmailMsg = "Warning!!\nThis person has attempted to intrude on your protected file. You're welcome from the Vault Keeper team.";

        public static string pwdFirstAttempt = "Firstly you have to draw pattern.";

        public static string purchaseMsg = "Thanks for purchasing";
        public static string regSuccess = "Successfully Registered";
        public static string regFails = "Product is not Purchased";

        /// <summary>
        /// Joined into one HTML string: a form that posts a hosted-button command to a payment
        /// service, followed by an image, all inside a center element.
        /// </summary>
        public static string buyButtonHtmlCode = "<center><form action='https://www.paypal.com/cgi-bin/webscr' method=\"post\" target=\"_top\">" +
                                                                                "<input name=\"cmd\" type=\"hidden\" value=\"_s-xclick\" />" +
                                                                                "<input name=\"hosted_button_id\" type=\"hidden\" value=\"YOUR_HOSTED_BUTTON_ID\" />" +
                                                                                "<input alt=\"PayPal - The safer, easier way to pay online!\" name=\"submit\" src=\"https://www.paypalobjects.com/en_US/i/btn/btn_buynowCC_LG.gif\" type=\"image\" /></form>" +
                                                                                "&nbsp;<img src=\"https://cldup.com/Me3zGyGXZE.png\" alt=\"Vault Keeper\"></center>";

    }
}
