/*
 * Implements part of a SOAP client proxy. It provides lock-free add and remove accessors for a set
 * of completion events, plus synchronous and event-based asynchronous wrappers around several
 * catalogue operations declared with SoapDocumentMethod. Each synchronous method packs its
 * arguments into an object array in declared order and passes it to the inherited Invoke, along
 * with an operation name returned by tE1kD1vbB. It then casts element 0 of the reply. Each
 * asynchronous operation has an overload without userState that forwards null, and an overload
 * that caches one SendOrPostCallback per operation and starts InvokeAsync. When the reply arrives,
 * that cached callback wraps the raw InvokeCompletedEventArgs in an operation-specific args type
 * and raises the matching event.
 */
using System;
using System.CodeDom.Compiler;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Welvavo.pl.azymut.services
{
	public partial class SPZ2v2 : SoapHttpClientProtocol
	{
		/// <summary>
		/// Subscribers are kept in the private delegate field
		/// zwrotAkceptacjaDodajPozycjeCompletedHandler. Both accessors update that field without a
		/// lock, so threads that subscribe and unsubscribe at the same time cannot lose each
		/// other's changes.
		/// </summary>
		public event ZwrotAkceptacjaDodajPozycjeCompletedEventHandler ZwrotAkceptacjaDodajPozycjeCompleted
		{
			// Adding a handler retries until it installs a combined delegate built from the exact
			// value it last read. A subscription made by another thread in the meantime is
			// therefore never overwritten.
			add
			{
				// Snapshot of the current invocation list. It is null while nobody is subscribed,
				// and then Delegate.Combine simply returns value.
				ZwrotAkceptacjaDodajPozycjeCompletedEventHandler zwrotAkceptacjaDodajPozycjeCompletedEventHandler = this.zwrotAkceptacjaDodajPozycjeCompletedHandler;
				ZwrotAkceptacjaDodajPozycjeCompletedEventHandler zwrotAkceptacjaDodajPozycjeCompletedEventHandler2;
				do
				{
					// Records which list the new delegate is built from, because CompareExchange
					// compares the field against this reference.
					zwrotAkceptacjaDodajPozycjeCompletedEventHandler2 = zwrotAkceptacjaDodajPozycjeCompletedEventHandler;
					// Delegate.Combine builds a new immutable delegate with value appended at the
					// end. The old list is left intact for any thread still invoking it. Adding
					// the same handler twice makes it run twice.
					ZwrotAkceptacjaDodajPozycjeCompletedEventHandler value2 = (ZwrotAkceptacjaDodajPozycjeCompletedEventHandler)Delegate.Combine(zwrotAkceptacjaDodajPozycjeCompletedEventHandler2, value);
					// Writes value2 only if the field still holds the snapshot, and always returns
					// what the field held. Example: thread A reads list L and thread B installs
					// L+b. A's exchange then returns L+b instead of L, so A loops and combines
					// into L+b.
					zwrotAkceptacjaDodajPozycjeCompletedEventHandler = Interlocked.CompareExchange(ref this.zwrotAkceptacjaDodajPozycjeCompletedHandler, value2, zwrotAkceptacjaDodajPozycjeCompletedEventHandler2);
				}
				while (zwrotAkceptacjaDodajPozycjeCompletedEventHandler != zwrotAkceptacjaDodajPozycjeCompletedEventHandler2);
			}
			// Removal mirrors the add loop, using Delegate.Remove in place of Delegate.Combine.
			remove
			{
				// Later passes reuse the value returned by the failed exchange rather than reading
				// the field again.
				ZwrotAkceptacjaDodajPozycjeCompletedEventHandler zwrotAkceptacjaDodajPozycjeCompletedEventHandler = this.zwrotAkceptacjaDodajPozycjeCompletedHandler;
				ZwrotAkceptacjaDodajPozycjeCompletedEventHandler zwrotAkceptacjaDodajPozycjeCompletedEventHandler2;
				do
				{
					zwrotAkceptacjaDodajPozycjeCompletedEventHandler2 = zwrotAkceptacjaDodajPozycjeCompletedEventHandler;
					// Delegate.Remove drops the last occurrence of value. If value is not
					// subscribed, the same list comes back, the exchange succeeds, and the loop
					// ends after one pass. Removing the only handler yields null.
					ZwrotAkceptacjaDodajPozycjeCompletedEventHandler value2 = (ZwrotAkceptacjaDodajPozycjeCompletedEventHandler)Delegate.Remove(zwrotAkceptacjaDodajPozycjeCompletedEventHandler2, value);
					zwrotAkceptacjaDodajPozycjeCompletedEventHandler = Interlocked.CompareExchange(ref this.zwrotAkceptacjaDodajPozycjeCompletedHandler, value2, zwrotAkceptacjaDodajPozycjeCompletedEventHandler2);
				}
				while (zwrotAkceptacjaDodajPozycjeCompletedEventHandler != zwrotAkceptacjaDodajPozycjeCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Handlers live in zwrotAkceptacjaZatwierdzCompletedHandler and are added and removed with
		/// the same compare-and-swap retry as the previous event.
		/// </summary>
		public event ZwrotAkceptacjaZatwierdzCompletedEventHandler ZwrotAkceptacjaZatwierdzCompleted
		{
			add
			{
				ZwrotAkceptacjaZatwierdzCompletedEventHandler zwrotAkceptacjaZatwierdzCompletedEventHandler = this.zwrotAkceptacjaZatwierdzCompletedHandler;
				ZwrotAkceptacjaZatwierdzCompletedEventHandler zwrotAkceptacjaZatwierdzCompletedEventHandler2;
				do
				{
					zwrotAkceptacjaZatwierdzCompletedEventHandler2 = zwrotAkceptacjaZatwierdzCompletedEventHandler;
					// Adding a null handler leaves the list unchanged, because Combine with a null
					// second argument returns the first.
					ZwrotAkceptacjaZatwierdzCompletedEventHandler value2 = (ZwrotAkceptacjaZatwierdzCompletedEventHandler)Delegate.Combine(zwrotAkceptacjaZatwierdzCompletedEventHandler2, value);
					zwrotAkceptacjaZatwierdzCompletedEventHandler = Interlocked.CompareExchange(ref this.zwrotAkceptacjaZatwierdzCompletedHandler, value2, zwrotAkceptacjaZatwierdzCompletedEventHandler2);
				}
				while (zwrotAkceptacjaZatwierdzCompletedEventHandler != zwrotAkceptacjaZatwierdzCompletedEventHandler2);
			}
			remove
			{
				ZwrotAkceptacjaZatwierdzCompletedEventHandler zwrotAkceptacjaZatwierdzCompletedEventHandler = this.zwrotAkceptacjaZatwierdzCompletedHandler;
				ZwrotAkceptacjaZatwierdzCompletedEventHandler zwrotAkceptacjaZatwierdzCompletedEventHandler2;
				do
				{
					zwrotAkceptacjaZatwierdzCompletedEventHandler2 = zwrotAkceptacjaZatwierdzCompletedEventHandler;
					// If one thread removes a handler while another adds one, one of the two
					// exchanges fails and retries on the newer list, so both changes are applied.
					ZwrotAkceptacjaZatwierdzCompletedEventHandler value2 = (ZwrotAkceptacjaZatwierdzCompletedEventHandler)Delegate.Remove(zwrotAkceptacjaZatwierdzCompletedEventHandler2, value);
					zwrotAkceptacjaZatwierdzCompletedEventHandler = Interlocked.CompareExchange(ref this.zwrotAkceptacjaZatwierdzCompletedHandler, value2, zwrotAkceptacjaZatwierdzCompletedEventHandler2);
				}
				while (zwrotAkceptacjaZatwierdzCompletedEventHandler != zwrotAkceptacjaZatwierdzCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Backed by awizoDostawyDodajCompletedHandler. The loops below only run more than once
		/// when another thread changed that field between the read and the exchange.
		/// </summary>
		public event AwizoDostawyDodajCompletedEventHandler AwizoDostawyDodajCompleted
		{
			add
			{
				// The field is read once here. Each retry continues from the value CompareExchange
				// reported.
				AwizoDostawyDodajCompletedEventHandler awizoDostawyDodajCompletedEventHandler = this.awizoDostawyDodajCompletedHandler;
				AwizoDostawyDodajCompletedEventHandler awizoDostawyDodajCompletedEventHandler2;
				do
				{
					awizoDostawyDodajCompletedEventHandler2 = awizoDostawyDodajCompletedEventHandler;
					AwizoDostawyDodajCompletedEventHandler value2 = (AwizoDostawyDodajCompletedEventHandler)Delegate.Combine(awizoDostawyDodajCompletedEventHandler2, value);
					awizoDostawyDodajCompletedEventHandler = Interlocked.CompareExchange(ref this.awizoDostawyDodajCompletedHandler, value2, awizoDostawyDodajCompletedEventHandler2);
				}
				while (awizoDostawyDodajCompletedEventHandler != awizoDostawyDodajCompletedEventHandler2);
			}
			remove
			{
				AwizoDostawyDodajCompletedEventHandler awizoDostawyDodajCompletedEventHandler = this.awizoDostawyDodajCompletedHandler;
				AwizoDostawyDodajCompletedEventHandler awizoDostawyDodajCompletedEventHandler2;
				do
				{
					awizoDostawyDodajCompletedEventHandler2 = awizoDostawyDodajCompletedEventHandler;
					// Delegates are immutable, so a caller already invoking the old list still
					// runs every handler it had, including one being removed here.
					AwizoDostawyDodajCompletedEventHandler value2 = (AwizoDostawyDodajCompletedEventHandler)Delegate.Remove(awizoDostawyDodajCompletedEventHandler2, value);
					awizoDostawyDodajCompletedEventHandler = Interlocked.CompareExchange(ref this.awizoDostawyDodajCompletedHandler, value2, awizoDostawyDodajCompletedEventHandler2);
				}
				while (awizoDostawyDodajCompletedEventHandler != awizoDostawyDodajCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers are stored in awizoDostawyDodajPozycjeCompletedHandler and maintained with
		/// the same retry loop.
		/// </summary>
		public event AwizoDostawyDodajPozycjeCompletedEventHandler AwizoDostawyDodajPozycjeCompleted
		{
			add
			{
				AwizoDostawyDodajPozycjeCompletedEventHandler awizoDostawyDodajPozycjeCompletedEventHandler = this.awizoDostawyDodajPozycjeCompletedHandler;
				AwizoDostawyDodajPozycjeCompletedEventHandler awizoDostawyDodajPozycjeCompletedEventHandler2;
				do
				{
					awizoDostawyDodajPozycjeCompletedEventHandler2 = awizoDostawyDodajPozycjeCompletedEventHandler;
					// With handlers h1 and h2 already present, value2 invokes h1, then h2, then
					// value, in that order.
					AwizoDostawyDodajPozycjeCompletedEventHandler value2 = (AwizoDostawyDodajPozycjeCompletedEventHandler)Delegate.Combine(awizoDostawyDodajPozycjeCompletedEventHandler2, value);
					awizoDostawyDodajPozycjeCompletedEventHandler = Interlocked.CompareExchange(ref this.awizoDostawyDodajPozycjeCompletedHandler, value2, awizoDostawyDodajPozycjeCompletedEventHandler2);
				}
				while (awizoDostawyDodajPozycjeCompletedEventHandler != awizoDostawyDodajPozycjeCompletedEventHandler2);
			}
			remove
			{
				AwizoDostawyDodajPozycjeCompletedEventHandler awizoDostawyDodajPozycjeCompletedEventHandler = this.awizoDostawyDodajPozycjeCompletedHandler;
				AwizoDostawyDodajPozycjeCompletedEventHandler awizoDostawyDodajPozycjeCompletedEventHandler2;
				do
				{
					awizoDostawyDodajPozycjeCompletedEventHandler2 = awizoDostawyDodajPozycjeCompletedEventHandler;
					// With h1, value and h2 subscribed, the result invokes only h1 and h2, in
					// their original order.
					AwizoDostawyDodajPozycjeCompletedEventHandler value2 = (AwizoDostawyDodajPozycjeCompletedEventHandler)Delegate.Remove(awizoDostawyDodajPozycjeCompletedEventHandler2, value);
					awizoDostawyDodajPozycjeCompletedEventHandler = Interlocked.CompareExchange(ref this.awizoDostawyDodajPozycjeCompletedHandler, value2, awizoDostawyDodajPozycjeCompletedEventHandler2);
				}
				while (awizoDostawyDodajPozycjeCompletedEventHandler != awizoDostawyDodajPozycjeCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers for this event are held in awizoDostawyZatwierdzCompletedHandler.
		/// </summary>
		public event AwizoDostawyZatwierdzCompletedEventHandler AwizoDostawyZatwierdzCompleted
		{
			add
			{
				AwizoDostawyZatwierdzCompletedEventHandler awizoDostawyZatwierdzCompletedEventHandler = this.awizoDostawyZatwierdzCompletedHandler;
				AwizoDostawyZatwierdzCompletedEventHandler awizoDostawyZatwierdzCompletedEventHandler2;
				do
				{
					awizoDostawyZatwierdzCompletedEventHandler2 = awizoDostawyZatwierdzCompletedEventHandler;
					// With no subscribers the snapshot is null, and value2 is value itself.
					AwizoDostawyZatwierdzCompletedEventHandler value2 = (AwizoDostawyZatwierdzCompletedEventHandler)Delegate.Combine(awizoDostawyZatwierdzCompletedEventHandler2, value);
					awizoDostawyZatwierdzCompletedEventHandler = Interlocked.CompareExchange(ref this.awizoDostawyZatwierdzCompletedHandler, value2, awizoDostawyZatwierdzCompletedEventHandler2);
				}
				while (awizoDostawyZatwierdzCompletedEventHandler != awizoDostawyZatwierdzCompletedEventHandler2);
			}
			// Unsubscribing the last remaining handler writes null back into the field.
			remove
			{
				AwizoDostawyZatwierdzCompletedEventHandler awizoDostawyZatwierdzCompletedEventHandler = this.awizoDostawyZatwierdzCompletedHandler;
				AwizoDostawyZatwierdzCompletedEventHandler awizoDostawyZatwierdzCompletedEventHandler2;
				do
				{
					awizoDostawyZatwierdzCompletedEventHandler2 = awizoDostawyZatwierdzCompletedEventHandler;
					AwizoDostawyZatwierdzCompletedEventHandler value2 = (AwizoDostawyZatwierdzCompletedEventHandler)Delegate.Remove(awizoDostawyZatwierdzCompletedEventHandler2, value);
					awizoDostawyZatwierdzCompletedEventHandler = Interlocked.CompareExchange(ref this.awizoDostawyZatwierdzCompletedHandler, value2, awizoDostawyZatwierdzCompletedEventHandler2);
				}
				while (awizoDostawyZatwierdzCompletedEventHandler != awizoDostawyZatwierdzCompletedEventHandler2);
			}
		}

		/// <summary>
		/// awizoDostawyDodajObiektCompletedHandler stores this event's subscribers under the same
		/// lock-free scheme.
		/// </summary>
		public event AwizoDostawyDodajObiektCompletedEventHandler AwizoDostawyDodajObiektCompleted
		{
			add
			{
				AwizoDostawyDodajObiektCompletedEventHandler awizoDostawyDodajObiektCompletedEventHandler = this.awizoDostawyDodajObiektCompletedHandler;
				AwizoDostawyDodajObiektCompletedEventHandler awizoDostawyDodajObiektCompletedEventHandler2;
				do
				{
					awizoDostawyDodajObiektCompletedEventHandler2 = awizoDostawyDodajObiektCompletedEventHandler;
					AwizoDostawyDodajObiektCompletedEventHandler value2 = (AwizoDostawyDodajObiektCompletedEventHandler)Delegate.Combine(awizoDostawyDodajObiektCompletedEventHandler2, value);
					// CompareExchange compares by reference, so any write by another thread since
					// the snapshot makes this exchange fail and forces a retry.
					awizoDostawyDodajObiektCompletedEventHandler = Interlocked.CompareExchange(ref this.awizoDostawyDodajObiektCompletedHandler, value2, awizoDostawyDodajObiektCompletedEventHandler2);
				}
				while (awizoDostawyDodajObiektCompletedEventHandler != awizoDostawyDodajObiektCompletedEventHandler2);
			}
			remove
			{
				AwizoDostawyDodajObiektCompletedEventHandler awizoDostawyDodajObiektCompletedEventHandler = this.awizoDostawyDodajObiektCompletedHandler;
				AwizoDostawyDodajObiektCompletedEventHandler awizoDostawyDodajObiektCompletedEventHandler2;
				do
				{
					awizoDostawyDodajObiektCompletedEventHandler2 = awizoDostawyDodajObiektCompletedEventHandler;
					AwizoDostawyDodajObiektCompletedEventHandler value2 = (AwizoDostawyDodajObiektCompletedEventHandler)Delegate.Remove(awizoDostawyDodajObiektCompletedEventHandler2, value);
					awizoDostawyDodajObiektCompletedEventHandler = Interlocked.CompareExchange(ref this.awizoDostawyDodajObiektCompletedHandler, value2, awizoDostawyDodajObiektCompletedEventHandler2);
				}
				while (awizoDostawyDodajObiektCompletedEventHandler != awizoDostawyDodajObiektCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscriber list kept in awizoDostawyDodajPozycjeObiektuCompletedHandler.
		/// </summary>
		public event AwizoDostawyDodajPozycjeObiektuCompletedEventHandler AwizoDostawyDodajPozycjeObiektuCompleted
		{
			add
			{
				AwizoDostawyDodajPozycjeObiektuCompletedEventHandler awizoDostawyDodajPozycjeObiektuCompletedEventHandler = this.awizoDostawyDodajPozycjeObiektuCompletedHandler;
				AwizoDostawyDodajPozycjeObiektuCompletedEventHandler awizoDostawyDodajPozycjeObiektuCompletedEventHandler2;
				do
				{
					awizoDostawyDodajPozycjeObiektuCompletedEventHandler2 = awizoDostawyDodajPozycjeObiektuCompletedEventHandler;
					AwizoDostawyDodajPozycjeObiektuCompletedEventHandler value2 = (AwizoDostawyDodajPozycjeObiektuCompletedEventHandler)Delegate.Combine(awizoDostawyDodajPozycjeObiektuCompletedEventHandler2, value);
					awizoDostawyDodajPozycjeObiektuCompletedEventHandler = Interlocked.CompareExchange(ref this.awizoDostawyDodajPozycjeObiektuCompletedHandler, value2, awizoDostawyDodajPozycjeObiektuCompletedEventHandler2);
				}
				while (awizoDostawyDodajPozycjeObiektuCompletedEventHandler != awizoDostawyDodajPozycjeObiektuCompletedEventHandler2);
			}
			remove
			{
				AwizoDostawyDodajPozycjeObiektuCompletedEventHandler awizoDostawyDodajPozycjeObiektuCompletedEventHandler = this.awizoDostawyDodajPozycjeObiektuCompletedHandler;
				AwizoDostawyDodajPozycjeObiektuCompletedEventHandler awizoDostawyDodajPozycjeObiektuCompletedEventHandler2;
				do
				{
					awizoDostawyDodajPozycjeObiektuCompletedEventHandler2 = awizoDostawyDodajPozycjeObiektuCompletedEventHandler;
					// If value is itself a multicast delegate, Remove takes out its whole
					// invocation list only where that list appears as a contiguous run.
					AwizoDostawyDodajPozycjeObiektuCompletedEventHandler value2 = (AwizoDostawyDodajPozycjeObiektuCompletedEventHandler)Delegate.Remove(awizoDostawyDodajPozycjeObiektuCompletedEventHandler2, value);
					awizoDostawyDodajPozycjeObiektuCompletedEventHandler = Interlocked.CompareExchange(ref this.awizoDostawyDodajPozycjeObiektuCompletedHandler, value2, awizoDostawyDodajPozycjeObiektuCompletedEventHandler2);
				}
				while (awizoDostawyDodajPozycjeObiektuCompletedEventHandler != awizoDostawyDodajPozycjeObiektuCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Handlers for this event are kept in dodajKlientaCompletedHandler and changed through the
		/// compare-and-swap loops below.
		/// </summary>
		public event DodajKlientaCompletedEventHandler DodajKlientaCompleted
		{
			add
			{
				DodajKlientaCompletedEventHandler dodajKlientaCompletedEventHandler = this.dodajKlientaCompletedHandler;
				DodajKlientaCompletedEventHandler dodajKlientaCompletedEventHandler2;
				do
				{
					dodajKlientaCompletedEventHandler2 = dodajKlientaCompletedEventHandler;
					DodajKlientaCompletedEventHandler value2 = (DodajKlientaCompletedEventHandler)Delegate.Combine(dodajKlientaCompletedEventHandler2, value);
					// On success the returned value equals the snapshot and the loop exits after
					// this pass.
					dodajKlientaCompletedEventHandler = Interlocked.CompareExchange(ref this.dodajKlientaCompletedHandler, value2, dodajKlientaCompletedEventHandler2);
				}
				while (dodajKlientaCompletedEventHandler != dodajKlientaCompletedEventHandler2);
			}
			remove
			{
				DodajKlientaCompletedEventHandler dodajKlientaCompletedEventHandler = this.dodajKlientaCompletedHandler;
				DodajKlientaCompletedEventHandler dodajKlientaCompletedEventHandler2;
				do
				{
					dodajKlientaCompletedEventHandler2 = dodajKlientaCompletedEventHandler;
					DodajKlientaCompletedEventHandler value2 = (DodajKlientaCompletedEventHandler)Delegate.Remove(dodajKlientaCompletedEventHandler2, value);
					dodajKlientaCompletedEventHandler = Interlocked.CompareExchange(ref this.dodajKlientaCompletedHandler, value2, dodajKlientaCompletedEventHandler2);
				}
				while (dodajKlientaCompletedEventHandler != dodajKlientaCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers go into fakturyListaCompletedHandler.
		/// </summary>
		public event FakturyListaCompletedEventHandler FakturyListaCompleted
		{
			add
			{
				FakturyListaCompletedEventHandler fakturyListaCompletedEventHandler = this.fakturyListaCompletedHandler;
				FakturyListaCompletedEventHandler fakturyListaCompletedEventHandler2;
				do
				{
					fakturyListaCompletedEventHandler2 = fakturyListaCompletedEventHandler;
					// A new delegate is built on every pass, so a retry discards the one from the
					// failed attempt.
					FakturyListaCompletedEventHandler value2 = (FakturyListaCompletedEventHandler)Delegate.Combine(fakturyListaCompletedEventHandler2, value);
					fakturyListaCompletedEventHandler = Interlocked.CompareExchange(ref this.fakturyListaCompletedHandler, value2, fakturyListaCompletedEventHandler2);
				}
				while (fakturyListaCompletedEventHandler != fakturyListaCompletedEventHandler2);
			}
			remove
			{
				FakturyListaCompletedEventHandler fakturyListaCompletedEventHandler = this.fakturyListaCompletedHandler;
				FakturyListaCompletedEventHandler fakturyListaCompletedEventHandler2;
				do
				{
					fakturyListaCompletedEventHandler2 = fakturyListaCompletedEventHandler;
					FakturyListaCompletedEventHandler value2 = (FakturyListaCompletedEventHandler)Delegate.Remove(fakturyListaCompletedEventHandler2, value);
					fakturyListaCompletedEventHandler = Interlocked.CompareExchange(ref this.fakturyListaCompletedHandler, value2, fakturyListaCompletedEventHandler2);
				}
				while (fakturyListaCompletedEventHandler != fakturyListaCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Backed by fakturyListaTestCompletedHandler, using the same accessor pattern.
		/// </summary>
		public event FakturyListaTestCompletedEventHandler FakturyListaTestCompleted
		{
			add
			{
				FakturyListaTestCompletedEventHandler fakturyListaTestCompletedEventHandler = this.fakturyListaTestCompletedHandler;
				FakturyListaTestCompletedEventHandler fakturyListaTestCompletedEventHandler2;
				do
				{
					fakturyListaTestCompletedEventHandler2 = fakturyListaTestCompletedEventHandler;
					FakturyListaTestCompletedEventHandler value2 = (FakturyListaTestCompletedEventHandler)Delegate.Combine(fakturyListaTestCompletedEventHandler2, value);
					fakturyListaTestCompletedEventHandler = Interlocked.CompareExchange(ref this.fakturyListaTestCompletedHandler, value2, fakturyListaTestCompletedEventHandler2);
				}
				while (fakturyListaTestCompletedEventHandler != fakturyListaTestCompletedEventHandler2);
			}
			remove
			{
				FakturyListaTestCompletedEventHandler fakturyListaTestCompletedEventHandler = this.fakturyListaTestCompletedHandler;
				FakturyListaTestCompletedEventHandler fakturyListaTestCompletedEventHandler2;
				do
				{
					fakturyListaTestCompletedEventHandler2 = fakturyListaTestCompletedEventHandler;
					FakturyListaTestCompletedEventHandler value2 = (FakturyListaTestCompletedEventHandler)Delegate.Remove(fakturyListaTestCompletedEventHandler2, value);
					// No exception is raised when value was never subscribed; the field simply
					// keeps its current list.
					fakturyListaTestCompletedEventHandler = Interlocked.CompareExchange(ref this.fakturyListaTestCompletedHandler, value2, fakturyListaTestCompletedEventHandler2);
				}
				while (fakturyListaTestCompletedEventHandler != fakturyListaTestCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Handlers are stored in fakturaPobierzCompletedHandler.
		/// </summary>
		public event FakturaPobierzCompletedEventHandler FakturaPobierzCompleted
		{
			add
			{
				FakturaPobierzCompletedEventHandler fakturaPobierzCompletedEventHandler = this.fakturaPobierzCompletedHandler;
				FakturaPobierzCompletedEventHandler fakturaPobierzCompletedEventHandler2;
				do
				{
					fakturaPobierzCompletedEventHandler2 = fakturaPobierzCompletedEventHandler;
					FakturaPobierzCompletedEventHandler value2 = (FakturaPobierzCompletedEventHandler)Delegate.Combine(fakturaPobierzCompletedEventHandler2, value);
					fakturaPobierzCompletedEventHandler = Interlocked.CompareExchange(ref this.fakturaPobierzCompletedHandler, value2, fakturaPobierzCompletedEventHandler2);
				}
				while (fakturaPobierzCompletedEventHandler != fakturaPobierzCompletedEventHandler2);
			}
			remove
			{
				FakturaPobierzCompletedEventHandler fakturaPobierzCompletedEventHandler = this.fakturaPobierzCompletedHandler;
				FakturaPobierzCompletedEventHandler fakturaPobierzCompletedEventHandler2;
				do
				{
					fakturaPobierzCompletedEventHandler2 = fakturaPobierzCompletedEventHandler;
					FakturaPobierzCompletedEventHandler value2 = (FakturaPobierzCompletedEventHandler)Delegate.Remove(fakturaPobierzCompletedEventHandler2, value);
					fakturaPobierzCompletedEventHandler = Interlocked.CompareExchange(ref this.fakturaPobierzCompletedHandler, value2, fakturaPobierzCompletedEventHandler2);
				}
				while (fakturaPobierzCompletedEventHandler != fakturaPobierzCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Backed by fakturaUslugowaPobierzCompletedHandler.
		/// </summary>
		public event FakturaUslugowaPobierzCompletedEventHandler FakturaUslugowaPobierzCompleted
		{
			add
			{
				FakturaUslugowaPobierzCompletedEventHandler fakturaUslugowaPobierzCompletedEventHandler = this.fakturaUslugowaPobierzCompletedHandler;
				FakturaUslugowaPobierzCompletedEventHandler fakturaUslugowaPobierzCompletedEventHandler2;
				do
				{
					fakturaUslugowaPobierzCompletedEventHandler2 = fakturaUslugowaPobierzCompletedEventHandler;
					FakturaUslugowaPobierzCompletedEventHandler value2 = (FakturaUslugowaPobierzCompletedEventHandler)Delegate.Combine(fakturaUslugowaPobierzCompletedEventHandler2, value);
					fakturaUslugowaPobierzCompletedEventHandler = Interlocked.CompareExchange(ref this.fakturaUslugowaPobierzCompletedHandler, value2, fakturaUslugowaPobierzCompletedEventHandler2);
				}
				while (fakturaUslugowaPobierzCompletedEventHandler != fakturaUslugowaPobierzCompletedEventHandler2);
			}
			remove
			{
				FakturaUslugowaPobierzCompletedEventHandler fakturaUslugowaPobierzCompletedEventHandler = this.fakturaUslugowaPobierzCompletedHandler;
				FakturaUslugowaPobierzCompletedEventHandler fakturaUslugowaPobierzCompletedEventHandler2;
				do
				{
					fakturaUslugowaPobierzCompletedEventHandler2 = fakturaUslugowaPobierzCompletedEventHandler;
					FakturaUslugowaPobierzCompletedEventHandler value2 = (FakturaUslugowaPobierzCompletedEventHandler)Delegate.Remove(fakturaUslugowaPobierzCompletedEventHandler2, value);
					fakturaUslugowaPobierzCompletedEventHandler = Interlocked.CompareExchange(ref this.fakturaUslugowaPobierzCompletedHandler, value2, fakturaUslugowaPobierzCompletedEventHandler2);
				}
				while (fakturaUslugowaPobierzCompletedEventHandler != fakturaUslugowaPobierzCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Backed by fakturaKorygujacaPobierzCompletedHandler.
		/// </summary>
		public event FakturaKorygujacaPobierzCompletedEventHandler FakturaKorygujacaPobierzCompleted
		{
			add
			{
				FakturaKorygujacaPobierzCompletedEventHandler fakturaKorygujacaPobierzCompletedEventHandler = this.fakturaKorygujacaPobierzCompletedHandler;
				FakturaKorygujacaPobierzCompletedEventHandler fakturaKorygujacaPobierzCompletedEventHandler2;
				do
				{
					fakturaKorygujacaPobierzCompletedEventHandler2 = fakturaKorygujacaPobierzCompletedEventHandler;
					FakturaKorygujacaPobierzCompletedEventHandler value2 = (FakturaKorygujacaPobierzCompletedEventHandler)Delegate.Combine(fakturaKorygujacaPobierzCompletedEventHandler2, value);
					fakturaKorygujacaPobierzCompletedEventHandler = Interlocked.CompareExchange(ref this.fakturaKorygujacaPobierzCompletedHandler, value2, fakturaKorygujacaPobierzCompletedEventHandler2);
				}
				while (fakturaKorygujacaPobierzCompletedEventHandler != fakturaKorygujacaPobierzCompletedEventHandler2);
			}
			remove
			{
				FakturaKorygujacaPobierzCompletedEventHandler fakturaKorygujacaPobierzCompletedEventHandler = this.fakturaKorygujacaPobierzCompletedHandler;
				FakturaKorygujacaPobierzCompletedEventHandler fakturaKorygujacaPobierzCompletedEventHandler2;
				do
				{
					fakturaKorygujacaPobierzCompletedEventHandler2 = fakturaKorygujacaPobierzCompletedEventHandler;
					FakturaKorygujacaPobierzCompletedEventHandler value2 = (FakturaKorygujacaPobierzCompletedEventHandler)Delegate.Remove(fakturaKorygujacaPobierzCompletedEventHandler2, value);
					fakturaKorygujacaPobierzCompletedEventHandler = Interlocked.CompareExchange(ref this.fakturaKorygujacaPobierzCompletedHandler, value2, fakturaKorygujacaPobierzCompletedEventHandler2);
				}
				while (fakturaKorygujacaPobierzCompletedEventHandler != fakturaKorygujacaPobierzCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Backed by fakturaPobierzKodCompletedHandler.
		/// </summary>
		public event FakturaPobierzKodCompletedEventHandler FakturaPobierzKodCompleted
		{
			add
			{
				FakturaPobierzKodCompletedEventHandler fakturaPobierzKodCompletedEventHandler = this.fakturaPobierzKodCompletedHandler;
				FakturaPobierzKodCompletedEventHandler fakturaPobierzKodCompletedEventHandler2;
				do
				{
					fakturaPobierzKodCompletedEventHandler2 = fakturaPobierzKodCompletedEventHandler;
					FakturaPobierzKodCompletedEventHandler value2 = (FakturaPobierzKodCompletedEventHandler)Delegate.Combine(fakturaPobierzKodCompletedEventHandler2, value);
					fakturaPobierzKodCompletedEventHandler = Interlocked.CompareExchange(ref this.fakturaPobierzKodCompletedHandler, value2, fakturaPobierzKodCompletedEventHandler2);
				}
				while (fakturaPobierzKodCompletedEventHandler != fakturaPobierzKodCompletedEventHandler2);
			}
			remove
			{
				FakturaPobierzKodCompletedEventHandler fakturaPobierzKodCompletedEventHandler = this.fakturaPobierzKodCompletedHandler;
				FakturaPobierzKodCompletedEventHandler fakturaPobierzKodCompletedEventHandler2;
				do
				{
					fakturaPobierzKodCompletedEventHandler2 = fakturaPobierzKodCompletedEventHandler;
					FakturaPobierzKodCompletedEventHandler value2 = (FakturaPobierzKodCompletedEventHandler)Delegate.Remove(fakturaPobierzKodCompletedEventHandler2, value);
					fakturaPobierzKodCompletedEventHandler = Interlocked.CompareExchange(ref this.fakturaPobierzKodCompletedHandler, value2, fakturaPobierzKodCompletedEventHandler2);
				}
				while (fakturaPobierzKodCompletedEventHandler != fakturaPobierzKodCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Backed by zamowieniaOczekujaceListaCompletedHandler.
		/// </summary>
		public event ZamowieniaOczekujaceListaCompletedEventHandler ZamowieniaOczekujaceListaCompleted
		{
			add
			{
				ZamowieniaOczekujaceListaCompletedEventHandler zamowieniaOczekujaceListaCompletedEventHandler = this.zamowieniaOczekujaceListaCompletedHandler;
				ZamowieniaOczekujaceListaCompletedEventHandler zamowieniaOczekujaceListaCompletedEventHandler2;
				do
				{
					zamowieniaOczekujaceListaCompletedEventHandler2 = zamowieniaOczekujaceListaCompletedEventHandler;
					ZamowieniaOczekujaceListaCompletedEventHandler value2 = (ZamowieniaOczekujaceListaCompletedEventHandler)Delegate.Combine(zamowieniaOczekujaceListaCompletedEventHandler2, value);
					zamowieniaOczekujaceListaCompletedEventHandler = Interlocked.CompareExchange(ref this.zamowieniaOczekujaceListaCompletedHandler, value2, zamowieniaOczekujaceListaCompletedEventHandler2);
				}
				while (zamowieniaOczekujaceListaCompletedEventHandler != zamowieniaOczekujaceListaCompletedEventHandler2);
			}
			remove
			{
				ZamowieniaOczekujaceListaCompletedEventHandler zamowieniaOczekujaceListaCompletedEventHandler = this.zamowieniaOczekujaceListaCompletedHandler;
				ZamowieniaOczekujaceListaCompletedEventHandler zamowieniaOczekujaceListaCompletedEventHandler2;
				do
				{
					zamowieniaOczekujaceListaCompletedEventHandler2 = zamowieniaOczekujaceListaCompletedEventHandler;
					ZamowieniaOczekujaceListaCompletedEventHandler value2 = (ZamowieniaOczekujaceListaCompletedEventHandler)Delegate.Remove(zamowieniaOczekujaceListaCompletedEventHandler2, value);
					zamowieniaOczekujaceListaCompletedEventHandler = Interlocked.CompareExchange(ref this.zamowieniaOczekujaceListaCompletedHandler, value2, zamowieniaOczekujaceListaCompletedEventHandler2);
				}
				while (zamowieniaOczekujaceListaCompletedEventHandler != zamowieniaOczekujaceListaCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Backed by wydawcaAktywnyCompletedHandler, with the same lock-free add and remove loops.
		/// </summary>
		public event WydawcaAktywnyCompletedEventHandler WydawcaAktywnyCompleted
		{
			add
			{
				WydawcaAktywnyCompletedEventHandler wydawcaAktywnyCompletedEventHandler = this.wydawcaAktywnyCompletedHandler;
				WydawcaAktywnyCompletedEventHandler wydawcaAktywnyCompletedEventHandler2;
				do
				{
					wydawcaAktywnyCompletedEventHandler2 = wydawcaAktywnyCompletedEventHandler;
					WydawcaAktywnyCompletedEventHandler value2 = (WydawcaAktywnyCompletedEventHandler)Delegate.Combine(wydawcaAktywnyCompletedEventHandler2, value);
					wydawcaAktywnyCompletedEventHandler = Interlocked.CompareExchange(ref this.wydawcaAktywnyCompletedHandler, value2, wydawcaAktywnyCompletedEventHandler2);
				}
				while (wydawcaAktywnyCompletedEventHandler != wydawcaAktywnyCompletedEventHandler2);
			}
			remove
			{
				WydawcaAktywnyCompletedEventHandler wydawcaAktywnyCompletedEventHandler = this.wydawcaAktywnyCompletedHandler;
				WydawcaAktywnyCompletedEventHandler wydawcaAktywnyCompletedEventHandler2;
				do
				{
					wydawcaAktywnyCompletedEventHandler2 = wydawcaAktywnyCompletedEventHandler;
					WydawcaAktywnyCompletedEventHandler value2 = (WydawcaAktywnyCompletedEventHandler)Delegate.Remove(wydawcaAktywnyCompletedEventHandler2, value);
					wydawcaAktywnyCompletedEventHandler = Interlocked.CompareExchange(ref this.wydawcaAktywnyCompletedHandler, value2, wydawcaAktywnyCompletedEventHandler2);
				}
				while (wydawcaAktywnyCompletedEventHandler != wydawcaAktywnyCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Blocks the calling thread until the SOAP reply arrives or the request fails. A SOAP
		/// fault from the server surfaces as a SoapException thrown from Invoke. The arguments are
		/// wrapped in one request element. Because Ean is marked nillable, a null Ean is sent as an
		/// explicit nil element instead of being omitted. The result is read from an element named
		/// Return whose items are declared non-nillable.
		/// </summary>
		[SoapDocumentMethod("http://www.azymut.pl/services/SPZ2/AsortymentLista", RequestNamespace = "http://www.azymut.pl/services/SPZ2", ResponseNamespace = "http://www.azymut.pl/services/SPZ2", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlArrayItem(IsNullable = false)]
		[return: XmlArray("Return")]
		public SqAsortyment[] AsortymentLista(string IDKlienta, [XmlElement(IsNullable = true)] string Ean)
		{
			// Invoke returns an object array with the return value first, so element 0 is the
			// deserialized SqAsortyment array. The argument order must match the parameter order,
			// because the values are serialized by position. The name returned by tE1kD1vbB must
			// identify a method of this class that carries SoapDocumentMethod, since Invoke looks
			// up the message metadata by that name.
			return (SqAsortyment[])base.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1167450401 ^ -1167440455), new object[]
			{
				IDKlienta,
				Ean
			})[0];
		}

		/// <summary>
		/// Passes a null userState, so the caller can tell completions apart only by the event
		/// sender and results.
		/// </summary>
		public void AsortymentListaAsync(string IDKlienta, string Ean)
		{
			this.AsortymentListaAsync(IDKlienta, Ean, null);
		}

		/// <summary>
		/// Starts the call and returns at once; the reply is delivered later through
		/// AsortymentListaCompleted.
		/// </summary>
		public void AsortymentListaAsync(string IDKlienta, string Ean, object userState)
		{
			// The SendOrPostCallback is created on the first asynchronous call and kept in
			// AsortymentListaOperationCompleted, so later calls reuse the same delegate.
			if (this.AsortymentListaOperationCompleted == null)
			{
				this.AsortymentListaOperationCompleted = new SendOrPostCallback(this.OnAsortymentListaOperationCompleted);
			}
			// The base class captures the current synchronization context and posts the cached
			// callback to it when the reply or an error arrives, so under a UI context the event
			// runs on the UI thread. A non-null userState is returned in the event args and can be
			// passed to CancelAsync. Two pending calls may not share the same non-null userState.
			base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(216461093 + -1330428370 ^ -1113952715), new object[]
			{
				IDKlienta,
				Ean
			}, this.AsortymentListaOperationCompleted, userState);
		}

		/// <summary>
		/// Completion callback posted by InvokeAsync; arg is the base class's
		/// InvokeCompletedEventArgs for this call.
		/// </summary>
		private void OnAsortymentListaOperationCompleted(object arg)
		{
			// With no subscribers the reply is dropped, including any error it carries.
			if (this.AsortymentListaCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				// Results, Error, Cancelled and UserState are copied into the typed args. Results
				// only holds a usable reply when Error is null and Cancelled is false.
				this.AsortymentListaCompleted(this, new AsortymentListaCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		/// <summary>
		/// Single-item lookup. Unlike the list call, the Return element is declared nillable, so a
		/// nil reply deserializes to null.
		/// </summary>
		[SoapDocumentMethod("http://www.azymut.pl/services/SPZ2/AsortymentTytul", RequestNamespace = "http://www.azymut.pl/services/SPZ2", ResponseNamespace = "http://www.azymut.pl/services/SPZ2", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("Return", IsNullable = true)]
		public SqAsortyment AsortymentTytul(string IDKlienta, string Ean)
		{
			// Element 0 is cast straight to SqAsortyment, so a null reply reaches the caller as
			// null.
			return (SqAsortyment)base.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-550219463 ^ -550237519), new object[]
			{
				IDKlienta,
				Ean
			})[0];
		}

		/// <summary>
		/// Forwards a null userState to the full overload.
		/// </summary>
		public void AsortymentTytulAsync(string IDKlienta, string Ean)
		{
			this.AsortymentTytulAsync(IDKlienta, Ean, null);
		}

		public void AsortymentTytulAsync(string IDKlienta, string Ean, object userState)
		{
			// The callback is built lazily and cached in AsortymentTytulOperationCompleted for
			// reuse by later calls.
			if (this.AsortymentTytulOperationCompleted == null)
			{
				this.AsortymentTytulOperationCompleted = new SendOrPostCallback(this.OnAsortymentTytulOperationCompleted);
			}
			// Sends the same two arguments as the synchronous call. Any error is reported through
			// the event args rather than thrown here.
			base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1806101555 ^ -1806088123), new object[]
			{
				IDKlienta,
				Ean
			}, this.AsortymentTytulOperationCompleted, userState);
		}

		/// <summary>
		/// Runs on the context captured by InvokeAsync and turns the raw completion into
		/// AsortymentTytulCompletedEventArgs.
		/// </summary>
		private void OnAsortymentTytulOperationCompleted(object arg)
		{
			if (this.AsortymentTytulCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				// UserState is passed back unchanged so a handler can match this reply to the call
				// that started it.
				this.AsortymentTytulCompleted(this, new AsortymentTytulCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		/// <summary>
		/// Batch variant taking several Ean values. A null array is sent as a nil element, while
		/// null entries inside the array are not written as nil items.
		/// </summary>
		[SoapDocumentMethod("http://www.azymut.pl/services/SPZ2/AsortymentInfo", RequestNamespace = "http://www.azymut.pl/services/SPZ2", ResponseNamespace = "http://www.azymut.pl/services/SPZ2", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlArrayItem(IsNullable = false)]
		[return: XmlArray("Return")]
		public SqAsortymentInfo[] AsortymentInfo(string IDKlienta, [XmlArray(IsNullable = true)] [XmlArrayItem(IsNullable = false)] string[] Ean)
		{
			// Invoke serializes the string array as one wrapped list under the Ean element.
			// Element 0 of the reply is the SqAsortymentInfo array.
			return (SqAsortymentInfo[])base.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-866664422) ^ -866673744), new object[]
			{
				IDKlienta,
				Ean
			})[0];
		}

		/// <summary>
		/// Convenience overload that passes a null userState.
		/// </summary>
		public void AsortymentInfoAsync(string IDKlienta, string[] Ean)
		{
			this.AsortymentInfoAsync(IDKlienta, Ean, null);
		}

		public void AsortymentInfoAsync(string IDKlienta, string[] Ean, object userState)
		{
			// Caches the completion callback in AsortymentInfoOperationCompleted on first use.
			if (this.AsortymentInfoOperationCompleted == null)
			{
				this.AsortymentInfoOperationCompleted = new SendOrPostCallback(this.OnAsortymentInfoOperationCompleted);
			}
			// The array reference is placed in the argument list as-is, so changing it before the
			// request is serialized may change what is sent.
			base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(969266913 ^ 969248075), new object[]
			{
				IDKlienta,
				Ean
			}, this.AsortymentInfoOperationCompleted, userState);
		}

		/// <summary>
		/// Invoked with the InvokeCompletedEventArgs of a finished AsortymentInfo request.
		/// </summary>
		private void OnAsortymentInfoOperationCompleted(object arg)
		{
			if (this.AsortymentInfoCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				// The cast of arg assumes InvokeAsync is the only caller of this callback.
				this.AsortymentInfoCompleted(this, new AsortymentInfoCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		/// <summary>
		/// Returns a plain string array read from the Return element, whose items are declared
		/// non-nillable.
		/// </summary>
		[SoapDocumentMethod("http://www.azymut.pl/services/SPZ2/AsortymentPodobne", RequestNamespace = "http://www.azymut.pl/services/SPZ2", ResponseNamespace = "http://www.azymut.pl/services/SPZ2", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlArray("Return")]
		[return: XmlArrayItem(IsNullable = false)]
		public string[] AsortymentPodobne(string IDKlienta, string Ean)
		{
			// Element 0 is cast to string[]. The operation name again comes from tE1kD1vbB with an
			// integer computed inline.
			return (string[])base.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-276483260 << 1 ^ -552977086), new object[]
			{
				IDKlienta,
				Ean
			})[0];
		}

		/// <summary>
		/// Forwards with a null userState.
		/// </summary>
		public void AsortymentPodobneAsync(string IDKlienta, string Ean)
		{
			this.AsortymentPodobneAsync(IDKlienta, Ean, null);
		}

		public void AsortymentPodobneAsync(string IDKlienta, string Ean, object userState)
		{
			// Lazily creates and caches the callback in AsortymentPodobneOperationCompleted.
			if (this.AsortymentPodobneOperationCompleted == null)
			{
				this.AsortymentPodobneOperationCompleted = new SendOrPostCallback(this.OnAsortymentPodobneOperationCompleted);
			}
			// Arguments go in the same order as the synchronous AsortymentPodobne call.
			base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-8705186 ^ -8687468), new object[]
			{
				IDKlienta,
				Ean
			}, this.AsortymentPodobneOperationCompleted, userState);
		}

		/// <summary>
		/// Posted back by the base class once the AsortymentPodobne reply, an error or a
		/// cancellation is known.
		/// </summary>
		private void OnAsortymentPodobneOperationCompleted(object arg)
		{
			if (this.AsortymentPodobneCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				// The typed args expose the same Results, Error, Cancelled and UserState that the
				// base class collected.
				this.AsortymentPodobneCompleted(this, new AsortymentPodobneCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		/// <summary>
		/// Takes a client id, Ean, Magazyn, an integer Ilosc and Referencja, and returns an int
		/// read from the Return element.
		/// </summary>
		[SoapDocumentMethod("http://www.azymut.pl/services/SPZ2/AsortymentRezerwuj", RequestNamespace = "http://www.azymut.pl/services/SPZ2", ResponseNamespace = "http://www.azymut.pl/services/SPZ2", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("Return")]
		public int AsortymentRezerwuj(string IDKlienta, string Ean, string Magazyn, int Ilosc, string Referencja)
		{
			// Ilosc is boxed into the object array. The cast unboxes element 0 of the reply back
			// to int.
			return (int)base.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(216461093 + -1330428370 ^ -1113952605), new object[]
			{
				IDKlienta,
				Ean,
				Magazyn,
				Ilosc,
				Referencja
			})[0];
		}

		/// <summary>
		/// Passes a null userState to the six-argument overload.
		/// </summary>
		public void AsortymentRezerwujAsync(string IDKlienta, string Ean, string Magazyn, int Ilosc, string Referencja)
		{
			this.AsortymentRezerwujAsync(IDKlienta, Ean, Magazyn, Ilosc, Referencja, null);
		}

		public void AsortymentRezerwujAsync(string IDKlienta, string Ean, string Magazyn, int Ilosc, string Referencja, object userState)
		{
			// The callback is created only when AsortymentRezerwujOperationCompleted is still
			// null, then reused for every later call.
			if (this.AsortymentRezerwujOperationCompleted == null)
			{
				this.AsortymentRezerwujOperationCompleted = new SendOrPostCallback(this.OnAsortymentRezerwujOperationCompleted);
			}
			// The five arguments are passed in the same order as in the synchronous call. The
			// cached callback receives the completion, error or cancellation on the captured
			// context.
			base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1660493636 ^ 1660503220), new object[]
			{
				IDKlienta,
				Ean,
				Magazyn,
				Ilosc,
				Referencja
			}, this.AsortymentRezerwujOperationCompleted, userState);
		}
	}
}
