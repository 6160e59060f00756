namespace Sekretariat.Base.BIRServiceReference
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    using System.Threading;

    /// <summary>
    /// Search parameters of DaneSzukaj: one identifier is given, the others stay null.
    /// </summary>
    [DataContract(Name = "ParametryWyszukiwania", Namespace = "http://CIS/BIR/PUBL/2014/07/DataContract")]
    public class ParametryWyszukiwania
    {
        [DataMember(EmitDefaultValue = false)]
        public string Nip { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Regon { get; set; }
    }

    [MessageContract(WrapperName = "PobierzCaptcha", WrapperNamespace = "http://CIS/BIR/2014/07", IsWrapped = true)]
    public class PobierzCaptchaRequest
    {
    }

    [MessageContract(WrapperName = "PobierzCaptchaResponse", WrapperNamespace = "http://CIS/BIR/2014/07", IsWrapped = true)]
    public class PobierzCaptchaResponse
    {
        [MessageBodyMember(Namespace = "http://CIS/BIR/2014/07", Order = 0)]
        public string PobierzCaptchaResult;
    }

    [MessageContract(WrapperName = "SprawdzCaptcha", WrapperNamespace = "http://CIS/BIR/2014/07", IsWrapped = true)]
    public class SprawdzCaptchaRequest
    {
        [MessageBodyMember(Namespace = "http://CIS/BIR/2014/07", Order = 0)]
        public string pCaptcha;
    }

    [MessageContract(WrapperName = "SprawdzCaptchaResponse", WrapperNamespace = "http://CIS/BIR/2014/07", IsWrapped = true)]
    public class SprawdzCaptchaResponse
    {
        [MessageBodyMember(Namespace = "http://CIS/BIR/2014/07", Order = 0)]
        public bool SprawdzCaptchaResult;
    }

    [MessageContract(WrapperName = "SetValue", WrapperNamespace = "http://CIS/BIR/2014/07", IsWrapped = true)]
    public class SetValueRequest
    {
        [MessageBodyMember(Namespace = "http://CIS/BIR/2014/07", Order = 0)]
        public string pNazwaParametru;

        [MessageBodyMember(Namespace = "http://CIS/BIR/2014/07", Order = 1)]
        public string pWartoscParametru;
    }

    [MessageContract(WrapperName = "SetValueResponse", WrapperNamespace = "http://CIS/BIR/2014/07", IsWrapped = true)]
    public class SetValueResponse
    {
        [MessageBodyMember(Namespace = "http://CIS/BIR/2014/07", Order = 0)]
        public string SetValueResult;
    }

    [MessageContract(WrapperName = "GetValue", WrapperNamespace = "http://CIS/BIR/2014/07", IsWrapped = true)]
    public class GetValueRequest
    {
        [MessageBodyMember(Namespace = "http://CIS/BIR/2014/07", Order = 0)]
        public string pNazwaParametru;

        public GetValueRequest()
        {
        }

        public GetValueRequest(string pNazwaParametru)
        {
            this.pNazwaParametru = pNazwaParametru;
        }
    }

    [MessageContract(WrapperName = "GetValueResponse", WrapperNamespace = "http://CIS/BIR/2014/07", IsWrapped = true)]
    public class GetValueResponse
    {
        [MessageBodyMember(Namespace = "http://CIS/BIR/2014/07", Order = 0)]
        public string GetValueResult;
    }

    /// <summary>
    /// Client of the GUS BIR service (IUslugaBIRzewnPubl) over the binding and address that
    /// BIRRequest builds in code. GetValue takes the parameter name and returns its value.
    /// </summary>
    public class UslugaBIRzewnPublClient : ClientBase<IUslugaBIRzewnPubl>, IUslugaBIRzewnPubl
    {
        public UslugaBIRzewnPublClient(Binding binding, EndpointAddress remoteAddress) :
                base(BezPrzeplywuTransakcji(binding), remoteAddress)
        {
        }

        /// <summary>
        /// The binding without its transaction flow element. Mono's WSHttpBinding always stacks one, and
        /// its channel factory opens a TransactionScope over a new CommittableTransaction that is never
        /// disposed, so that transaction stays Transaction.Current on the calling thread and the database
        /// connections opened there later enlist in it. Without TransactionFlow the element does nothing
        /// in .NET, so the client works as it does there.
        /// </summary>
        private static Binding BezPrzeplywuTransakcji(Binding binding)
        {
            BindingElementCollection elementy = binding.CreateBindingElements();
            elementy.Remove<TransactionFlowBindingElement>();
            return new CustomBinding(elementy);
        }

        /// <summary>
        /// Makes one call with no SynchronizationContext on the calling thread. Mono's HTTP channel waits on
        /// that thread for its web request, which now and then goes on through the thread's context; on a
        /// window's thread, as in every screen's handler, that is the thread that waits, so such a call ended
        /// only in its timeout. In .NET the request never comes back through the caller's context.
        /// </summary>
        private static T BezKontekstu<T>(Func<T> wywolanie)
        {
            SynchronizationContext kontekst = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                return wywolanie();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(kontekst);
            }
        }

        PobierzCaptchaResponse IUslugaBIRzewnPubl.PobierzCaptcha(PobierzCaptchaRequest request)
        {
            return BezKontekstu(() => Channel.PobierzCaptcha(request));
        }

        SprawdzCaptchaResponse IUslugaBIRzewnPubl.SprawdzCaptcha(SprawdzCaptchaRequest request)
        {
            return BezKontekstu(() => Channel.SprawdzCaptcha(request));
        }

        SetValueResponse IUslugaBIRzewnPubl.SetValue(SetValueRequest request)
        {
            return BezKontekstu(() => Channel.SetValue(request));
        }

        GetValueResponse IUslugaBIRzewnPubl.GetValue(GetValueRequest request)
        {
            return BezKontekstu(() => Channel.GetValue(request));
        }

        public string GetValue(string pNazwaParametru)
        {
            return ((IUslugaBIRzewnPubl)this).GetValue(new GetValueRequest(pNazwaParametru)).GetValueResult;
        }

        public string Zaloguj(string pKluczUzytkownika)
        {
            return BezKontekstu(() => Channel.Zaloguj(pKluczUzytkownika));
        }

        public bool Wyloguj(string pIdentyfikatorSesji)
        {
            return BezKontekstu(() => Channel.Wyloguj(pIdentyfikatorSesji));
        }

        public string DaneSzukaj(ParametryWyszukiwania pParametryWyszukiwania)
        {
            return BezKontekstu(() => Channel.DaneSzukaj(pParametryWyszukiwania));
        }

        public string DanePobierzPelnyRaport(string pRegon, string pNazwaRaportu)
        {
            return BezKontekstu(() => Channel.DanePobierzPelnyRaport(pRegon, pNazwaRaportu));
        }

        public string DaneKomunikat()
        {
            return BezKontekstu(() => Channel.DaneKomunikat());
        }
    }
}
