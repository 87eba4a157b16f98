/*
 * Shows one of several fixed help texts, each with an image, on a page inside a navigation stack.
 * The constructor picks the text by looking for a key such as Button1 that must already be stored
 * in the application's shared Properties dictionary. It fills the label and image for the first
 * key it finds and then empties the dictionary. On Android an interstitial ad is requested through
 * a platform service resolved with DependencyService, both when the page is built and when the
 * system back button is pressed.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;

namespace App2
{
    public partial class Decription : ContentPage {

        const string APP_NAME = "App Log";

        public Decription()
        {
            // InitializeComponent has to run before anything else here, because it loads the XAML
            // and assigns lblDesc and imgsnap, which every branch below writes to.
            InitializeComponent();

            // These bar settings only take effect while the page sits inside a NavigationPage. The
            // cast on the next statement also requires the app's MainPage to be a NavigationPage,
            // otherwise it throws InvalidCastException. The colour is set on that shared
            // NavigationPage, so it stays in force for pages shown after this one too.
            NavigationPage.SetHasNavigationBar(this, true);
            NavigationPage.SetHasBackButton(this, true);
            ((NavigationPage)Application.Current.MainPage).BarBackgroundColor = Color.FromHex("#44c4a1");

            // Other platforms skip the call entirely, so an IAdInterstitial implementation is only
            // looked up on Android.
            if (Device.RuntimePlatform == Device.Android)
            {
                DependencyService.Get<IAdInterstitial>().ShowAd();
            }
                
            // Keys are tested in the fixed order 1, 2, 3, 4, 5, 7, 6, so when several are present
            // only the first match is shown. When none is present, the label and image keep
            // whatever the XAML gave them.
            if (Application.Current.Properties.ContainsKey("Button1"))
            {
                // Clear removes every entry in Properties, not only the matched key. A later
                // instance of this page therefore finds no key unless one is stored again before
                // that instance is constructed.
                Application.Current.Properties.Clear();
                lblDesc.Text = "Ok Credit App is a digital lending account app in which you can keep a record of your lending transactions. It can be used easily from a big shopkeeper to a small cart. With its help, you can easily keep track of the money lent to someone or the money borrowed from oneself." +
                "\n\nIn this, you have to write the name and number of your customer once, after that whenever you write a loan transaction from them in the app, the SMS will run on the customer's mobile number. This allows the borrower to get an account of their transactions. In this, you can see your account information online. Your account is protected by a password with a linked mobile number. OkCredit App can be of great use for you if you do a lending transaction.\n\n";
                // A plain string assigned to Source is converted to a file-based image source, so
                // the name must match an image file bundled with each platform project.
                imgsnap.Source = "img1.png";
            }
            else if (Application.Current.Properties.ContainsKey("Button2"))
            {
                Application.Current.Properties.Clear();
                lblDesc.Text = "Trusted: Customer gets free SMS update for every transaction." +
                "\nSUPERFAST: View / Add any customer's credit anywhere, anytime" +
                "\nAutomatic: All accounts become automatic totals." +
                "\nAccurate: There is no fear of error in the calculation" +
                "\n100 % safe: get back all records from online backup even if mobile is lost." +
                "No doubt: Both shopkeeper and customer always have same copy " +
                "free: No charge for the month." +
                "\n\nShopkeepers can get rid of their lending registers and maintenance fees. Add your customer name and number to the OKCredit app. Then add the customer's credit and payment on every transaction. View any customer's outstanding credit or deposit with one click." +
                "\n\nCustomer gets information about every transaction through SMS. By visiting the link given in the SMS, they can also see the records of their dues and transactions.\n\n";
                imgsnap.Source = "";
            }
            else if (Application.Current.Properties.ContainsKey("Button3"))
            {
                Application.Current.Properties.Clear();
                lblDesc.Text = "And now let's add the name and number of the new customer." +
                    "\nAnd let's write how much money we have borrowed or given." +
                    "\nNow we can alert the customer through sms." +
                    "\nAnd if the transaction from that customer is complete, then delete it from your okcredit app." +
                "\n\n";
                imgsnap.Source = "img3.png";
            }

            else if (Application.Current.Properties.ContainsKey("Button4"))
            {
                Application.Current.Properties.Clear();
                lblDesc.Text = "The OkCredit app has the great feature of report which get the data of credit (Jama) and debit(Udhaar) transactions of customers." +
                    "\n\n You can download report on click on red Download report button." +
                    "\n\nYou can share the generated report as well.\\It display complete ledger of customer entry." +
                    "\n\n";
                imgsnap.Source = "img5.png";
            }
            
            else if (Application.Current.Properties.ContainsKey("Button5"))
            {
                Application.Current.Properties.Clear();
                lblDesc.Text = "OkCredit App is a personal digital lending account app. The shopkeeper and the businessmen can easily use it, when we lend it to a person, then we account for it in the same account which has to face a lot of problem." +
                    "\nBut if we can keep account of all these borrowings by writing the book in our android phone OkCredit App." +
                    "\nUnder this, the customer's name is written and his mobile number is written and whenever we do a credit transaction to him, then through this app SMS is sent to his mobile number, so that the person becomes alert." +
                "\n\n";
                imgsnap.Source = "img4.png";
            }


            else if (Application.Current.Properties.ContainsKey("Button7"))
            {
                Application.Current.Properties.Clear();
                lblDesc.Text = "Make sure you have .khata backup file you previously created. Copy that file in Download folder of phone where you want to restore data. Without this file you cannot restore backup. You need to have created a backup file previously to restore data." +
                        "\n\nOpen Khata Book app.\nGo to Option Menu in the app.\nSelect Backup option.\nSelect 'Restore data from khata file (Download Folder)'" +
                        "\nGo to Download folder if Khata Book did not open that folder in File manager Pick a .khata file from which you want to restore data." +
                        "\n\nKhata Book will ask for necessary permission to access the .khata file if not given previously." +
                        "\nAllow storage permission if Khata Book asks. Otherwise you cannot restore from backup file." +
                        "\n\nA success message will appear at bottom if backup is restored and you can immediately see the new data available in the Khata Book.\n\n";
                imgsnap.Source = "img6.png";
            }
            else if (Application.Current.Properties.ContainsKey("Button6"))
            {
                Application.Current.Properties.Clear();
                lblDesc.Text = "After installing Ok credit app, open it.\nNow, let us select our language.\nAfter this, enter the mobile number, which brings OTP to our mobile number, which leads to varification in the okcredit app.\nIn this way your OkCredit account will be created and ready." +
                    "\nAfter this, now we can also set our profile." +
                    "\nIn this way your OkCredit account will be created and ready." +
                    "\n\n";
                imgsnap.Source = "img2.png";
            }
        }

        /// <summary>
        /// Called for the system back button. On Android it first requests another interstitial,
        /// the same way the constructor does when the page opens.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                DependencyService.Get<IAdInterstitial>().ShowAd();
            }

            // Returning false lets Xamarin.Forms carry out its default back action and pop this
            // page. Returning true would keep the page on screen.
            return false;
        }

        void PlayStopButton(object sender, EventArgs e)
        {
        }

        void Button_Clicked(object sender, EventArgs e)
        {
        }
    }
}
