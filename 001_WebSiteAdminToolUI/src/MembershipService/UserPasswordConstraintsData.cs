namespace WebSiteAdminTool.UI.MembershipService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserPasswordConstraintsData", Namespace="http://schemas.datacontract.org/2004/07/WebSiteAdminTool.Web.Services.DTOs")]
    public partial class UserPasswordConstraintsData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool EnablePasswordResetField;
        
        private bool EnablePasswordRetrievalField;
        
        private int MaxInvalidPasswordAttemptsField;
        
        private int MinRequiredNonAlphanumericCharactersField;
        
        private int MinRequiredPasswordLengthField;
        
        private int PasswordAttemptWindowField;
        
        private string PasswordStrengthRegularExpressionField;
        
        private bool RequiresQuestionAndAnswerField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnablePasswordReset {
            get {
                return this.EnablePasswordResetField;
            }
            set {
                if ((this.EnablePasswordResetField.Equals(value) != true)) {
                    this.EnablePasswordResetField = value;
                    this.RaisePropertyChanged("EnablePasswordReset");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnablePasswordRetrieval {
            get {
                return this.EnablePasswordRetrievalField;
            }
            set {
                if ((this.EnablePasswordRetrievalField.Equals(value) != true)) {
                    this.EnablePasswordRetrievalField = value;
                    this.RaisePropertyChanged("EnablePasswordRetrieval");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxInvalidPasswordAttempts {
            get {
                return this.MaxInvalidPasswordAttemptsField;
            }
            set {
                if ((this.MaxInvalidPasswordAttemptsField.Equals(value) != true)) {
                    this.MaxInvalidPasswordAttemptsField = value;
                    this.RaisePropertyChanged("MaxInvalidPasswordAttempts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinRequiredNonAlphanumericCharacters {
            get {
                return this.MinRequiredNonAlphanumericCharactersField;
            }
            set {
                if ((this.MinRequiredNonAlphanumericCharactersField.Equals(value) != true)) {
                    this.MinRequiredNonAlphanumericCharactersField = value;
                    this.RaisePropertyChanged("MinRequiredNonAlphanumericCharacters");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinRequiredPasswordLength {
            get {
                return this.MinRequiredPasswordLengthField;
            }
            set {
                if ((this.MinRequiredPasswordLengthField.Equals(value) != true)) {
                    this.MinRequiredPasswordLengthField = value;
                    this.RaisePropertyChanged("MinRequiredPasswordLength");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PasswordAttemptWindow {
            get {
                return this.PasswordAttemptWindowField;
            }
            set {
                if ((this.PasswordAttemptWindowField.Equals(value) != true)) {
                    this.PasswordAttemptWindowField = value;
                    this.RaisePropertyChanged("PasswordAttemptWindow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PasswordStrengthRegularExpression {
            get {
                return this.PasswordStrengthRegularExpressionField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordStrengthRegularExpressionField, value) != true)) {
                    this.PasswordStrengthRegularExpressionField = value;
                    this.RaisePropertyChanged("PasswordStrengthRegularExpression");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RequiresQuestionAndAnswer {
            get {
                return this.RequiresQuestionAndAnswerField;
            }
            set {
                if ((this.RequiresQuestionAndAnswerField.Equals(value) != true)) {
                    this.RequiresQuestionAndAnswerField = value;
                    this.RaisePropertyChanged("RequiresQuestionAndAnswer");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
