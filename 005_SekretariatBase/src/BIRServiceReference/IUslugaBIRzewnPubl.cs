namespace Sekretariat.Base.BIRServiceReference
{
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://CIS/BIR/PUBL/2014/07", ConfigurationName="BIRServiceReference.IUslugaBIRzewnPubl")]
    public interface IUslugaBIRzewnPubl
    {

        // CODEGEN: Komunikat wsdl:binding o nazwie Metadata połączony z Message=http://CIS/BIR/2014/07/IUslugaBIR/PobierzCaptcha ma jeden lub więcej niż jeden wyjątek o nazwie FaultException, ale z PL komunikacji, które nie można zaimportować

        // CODEGEN: Komunikat wsdl:binding o nazwie Metadata połączony z Message=http://CIS/BIR/2014/07/IUslugaBIR/SprawdzCaptcha ma jeden lub więcej niż jeden wyjątek o nazwie FaultException, ale z PL komunikacji, które nie można zaimportować

        // CODEGEN: Komunikat wsdl:binding o nazwie Metadata połączony z Message=http://CIS/BIR/2014/07/IUslugaBIR/SetValue ma jeden lub więcej niż jeden wyjątek o nazwie FaultException, ale z PL komunikacji, które nie można zaimportować

        // CODEGEN: Komunikat wsdl:binding o nazwie Metadata połączony z Message=http://CIS/BIR/2014/07/IUslugaBIR/GetValue ma jeden lub więcej niż jeden wyjątek o nazwie FaultException, ale z PL komunikacji, które nie można zaimportować

        // CODEGEN: Komunikat wsdl:binding o nazwie Metadata połączony z Message=http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/Zaloguj ma jeden lub więcej niż jeden wyjątek o nazwie FaultException, ale z PL komunikacji, które nie można zaimportować

        // CODEGEN: Komunikat wsdl:binding o nazwie Metadata połączony z Message=http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/Wyloguj ma jeden lub więcej niż jeden wyjątek o nazwie FaultException, ale z PL komunikacji, które nie można zaimportować

        // CODEGEN: Komunikat wsdl:binding o nazwie Metadata połączony z Message=http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DaneSzukaj ma jeden lub więcej niż jeden wyjątek o nazwie FaultException, ale z PL komunikacji, które nie można zaimportować

        // CODEGEN: Komunikat wsdl:binding o nazwie Metadata połączony z Message=http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DanePobierzPelnyRaport ma jeden lub więcej niż jeden wyjątek o nazwie FaultException, ale z PL komunikacji, które nie można zaimportować

        // CODEGEN: Komunikat wsdl:binding o nazwie Metadata połączony z Message=http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DaneKomunikat ma jeden lub więcej niż jeden wyjątek o nazwie FaultException, ale z PL komunikacji, które nie można zaimportować
        [System.ServiceModel.OperationContractAttribute(Action="http://CIS/BIR/2014/07/IUslugaBIR/PobierzCaptcha", ReplyAction="http://CIS/BIR/2014/07/IUslugaBIR/PobierzCaptchaResponse")]
        Sekretariat.Base.BIRServiceReference.PobierzCaptchaResponse PobierzCaptcha(Sekretariat.Base.BIRServiceReference.PobierzCaptchaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://CIS/BIR/2014/07/IUslugaBIR/SprawdzCaptcha", ReplyAction="http://CIS/BIR/2014/07/IUslugaBIR/SprawdzCaptchaResponse")]
        Sekretariat.Base.BIRServiceReference.SprawdzCaptchaResponse SprawdzCaptcha(Sekretariat.Base.BIRServiceReference.SprawdzCaptchaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://CIS/BIR/2014/07/IUslugaBIR/SetValue", ReplyAction="http://CIS/BIR/2014/07/IUslugaBIR/SetValueResponse")]
        Sekretariat.Base.BIRServiceReference.SetValueResponse SetValue(Sekretariat.Base.BIRServiceReference.SetValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://CIS/BIR/2014/07/IUslugaBIR/GetValue", ReplyAction="http://CIS/BIR/2014/07/IUslugaBIR/GetValueResponse")]
        Sekretariat.Base.BIRServiceReference.GetValueResponse GetValue(Sekretariat.Base.BIRServiceReference.GetValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/Zaloguj", ReplyAction="http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/ZalogujResponse")]
        string Zaloguj(string pKluczUzytkownika);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/Wyloguj", ReplyAction="http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/WylogujResponse")]
        bool Wyloguj(string pIdentyfikatorSesji);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DaneSzukaj", ReplyAction="http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DaneSzukajResponse")]
        string DaneSzukaj(Sekretariat.Base.BIRServiceReference.ParametryWyszukiwania pParametryWyszukiwania);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DanePobierzPelnyRaport", ReplyAction="http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DanePobierzPelnyRaportResponse")]
        string DanePobierzPelnyRaport(string pRegon, string pNazwaRaportu);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DaneKomunikat", ReplyAction="http://CIS/BIR/PUBL/2014/07/IUslugaBIRzewnPubl/DaneKomunikatResponse")]
        string DaneKomunikat();
    }
}
