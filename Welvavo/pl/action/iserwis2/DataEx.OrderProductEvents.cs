/*
 * Lets callers subscribe and unsubscribe handlers for the DataEx client's completion events
 * without a lock, with one backing delegate field per event. Every add accessor builds a new
 * multicast delegate with Delegate.Combine, and every remove accessor builds one with
 * Delegate.Remove. Each then publishes the result with Interlocked.CompareExchange and retries
 * until no other thread has changed the field in between. Each field therefore holds either null
 * or a complete, immutable handler list, so code that copies a field before invoking it sees a
 * consistent set of subscribers. Accessors of different events share no state and can be called in
 * any order from any thread.
 */
using System;
using System.Threading;
using System.Web.Services.Protocols;

namespace Welvavo.pl.action.iserwis2
{
	public partial class DataEx : SoapHttpClientProtocol
	{
		/// <summary>
		/// Subscriptions for Order_CheckCompleted are stored in order_CheckCompletedHandler. These
		/// explicit accessors let that field be updated without a lock. Both accessors follow the
		/// read, build, compare-and-swap, retry pattern that every event in this file repeats.
		/// </summary>
		public event Order_CheckCompletedEventHandler Order_CheckCompleted
		{
			add
			{
				// Takes an unsynchronized snapshot of the current handler list. A stale value here
				// does no harm, because the CompareExchange below then fails and hands back the
				// current value for the next pass.
				Order_CheckCompletedEventHandler order_CheckCompletedEventHandler = this.order_CheckCompletedHandler;
				Order_CheckCompletedEventHandler order_CheckCompletedEventHandler2;
				do
				{
					// Keeps the instance this pass is built from. The loop test casts to object so
					// that it checks reference identity, which is what CompareExchange checks. The
					// delegate == operator compares targets and methods, and it could report a
					// match for an equal but distinct list, ending the loop without the write
					// having happened.
					order_CheckCompletedEventHandler2 = order_CheckCompletedEventHandler;
					// Delegate.Combine never changes its inputs; it returns a new delegate whose
					// invocation list is the old list followed by value. If the snapshot is null,
					// the result is just value. If value is null, the snapshot itself comes back,
					// so adding null stores nothing new.
					Order_CheckCompletedEventHandler value2 = (Order_CheckCompletedEventHandler)System.Delegate.Combine(order_CheckCompletedEventHandler2, value);
					// Writes value2 only if the field still references the snapshot, and always
					// returns what the field held. Example: the field holds A, this thread builds
					// [A,B], and meanwhile another thread stores [A,C]. The exchange fails and
					// returns [A,C], the reference test sees a different instance, and the next
					// pass builds [A,C,B], so neither subscription is lost.
					order_CheckCompletedEventHandler = Interlocked.CompareExchange<Order_CheckCompletedEventHandler>(ref this.order_CheckCompletedHandler, value2, order_CheckCompletedEventHandler2);
				}
				while ((object)order_CheckCompletedEventHandler != order_CheckCompletedEventHandler2);
			}

			// Unsubscribing mirrors the add accessor but builds the new list with Delegate.Remove.
			// It retries the same way when another thread changes the field between the read and
			// the exchange.
			remove
			{
				// Snapshot for removal. If it is null, Remove returns null, the exchange stores
				// null over null, and the loop exits after one pass.
				Order_CheckCompletedEventHandler order_CheckCompletedEventHandler = this.order_CheckCompletedHandler;
				Order_CheckCompletedEventHandler order_CheckCompletedEventHandler2;
				do
				{
					order_CheckCompletedEventHandler2 = order_CheckCompletedEventHandler;
					// Delegate.Remove drops the last occurrence of value's invocation list from
					// the snapshot. If value is not subscribed, the same instance comes back. If
					// the removed handler was the only one, the result is null, returning the
					// field to its empty state.
					Order_CheckCompletedEventHandler value2 = (Order_CheckCompletedEventHandler)System.Delegate.Remove(order_CheckCompletedEventHandler2, value);
					// Publishes the shortened list only if no other add or remove slipped in since
					// the snapshot. Otherwise the returned current list becomes the next snapshot,
					// and the removal is recomputed against it.
					order_CheckCompletedEventHandler = Interlocked.CompareExchange<Order_CheckCompletedEventHandler>(ref this.order_CheckCompletedHandler, value2, order_CheckCompletedEventHandler2);
				}
				while ((object)order_CheckCompletedEventHandler != order_CheckCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Same lock-free pattern, over order_Detail_GetCompletedHandler. The events share no
		/// field, so contention on one event never makes another event's accessors retry.
		/// </summary>
		public event Order_Detail_GetCompletedEventHandler Order_Detail_GetCompleted
		{
			add
			{
				Order_Detail_GetCompletedEventHandler order_Detail_GetCompletedEventHandler = this.order_Detail_GetCompletedHandler;
				Order_Detail_GetCompletedEventHandler order_Detail_GetCompletedEventHandler2;
				do
				{
					order_Detail_GetCompletedEventHandler2 = order_Detail_GetCompletedEventHandler;
					// Subscribing one handler twice stores it twice: Combine of [A] and A yields
					// [A,A]. The handler then runs twice per invocation of the list until it has
					// been removed twice.
					Order_Detail_GetCompletedEventHandler value2 = (Order_Detail_GetCompletedEventHandler)System.Delegate.Combine(order_Detail_GetCompletedEventHandler2, value);
					order_Detail_GetCompletedEventHandler = Interlocked.CompareExchange<Order_Detail_GetCompletedEventHandler>(ref this.order_Detail_GetCompletedHandler, value2, order_Detail_GetCompletedEventHandler2);
				}
				while ((object)order_Detail_GetCompletedEventHandler != order_Detail_GetCompletedEventHandler2);
			}

			remove
			{
				Order_Detail_GetCompletedEventHandler order_Detail_GetCompletedEventHandler = this.order_Detail_GetCompletedHandler;
				Order_Detail_GetCompletedEventHandler order_Detail_GetCompletedEventHandler2;
				do
				{
					order_Detail_GetCompletedEventHandler2 = order_Detail_GetCompletedEventHandler;
					// Remove takes out one occurrence at a time, and it takes the last one: with
					// [A,B,A] in the field, removing A leaves [A,B].
					Order_Detail_GetCompletedEventHandler value2 = (Order_Detail_GetCompletedEventHandler)System.Delegate.Remove(order_Detail_GetCompletedEventHandler2, value);
					order_Detail_GetCompletedEventHandler = Interlocked.CompareExchange<Order_Detail_GetCompletedEventHandler>(ref this.order_Detail_GetCompletedHandler, value2, order_Detail_GetCompletedEventHandler2);
				}
				while ((object)order_Detail_GetCompletedEventHandler != order_Detail_GetCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Handlers for Order_GetInvoiceNumberCompleted are kept in
		/// order_GetInvoiceNumberCompletedHandler, which holds null while nothing is subscribed.
		/// </summary>
		public event Order_GetInvoiceNumberCompletedEventHandler Order_GetInvoiceNumberCompleted
		{
			add
			{
				// First and only direct read of the field. No lock is held at any point, so a
				// thread calling add never blocks; at worst it repeats the loop.
				Order_GetInvoiceNumberCompletedEventHandler order_GetInvoiceNumberCompletedEventHandler = this.order_GetInvoiceNumberCompletedHandler;
				Order_GetInvoiceNumberCompletedEventHandler order_GetInvoiceNumberCompletedEventHandler2;
				do
				{
					order_GetInvoiceNumberCompletedEventHandler2 = order_GetInvoiceNumberCompletedEventHandler;
					// The new delegate is built apart from the field. Any thread that has already
					// copied the old list keeps that old, unchanged list.
					Order_GetInvoiceNumberCompletedEventHandler value2 = (Order_GetInvoiceNumberCompletedEventHandler)System.Delegate.Combine(order_GetInvoiceNumberCompletedEventHandler2, value);
					order_GetInvoiceNumberCompletedEventHandler = Interlocked.CompareExchange<Order_GetInvoiceNumberCompletedEventHandler>(ref this.order_GetInvoiceNumberCompletedHandler, value2, order_GetInvoiceNumberCompletedEventHandler2);
				}
				while ((object)order_GetInvoiceNumberCompletedEventHandler != order_GetInvoiceNumberCompletedEventHandler2);
			}

			remove
			{
				Order_GetInvoiceNumberCompletedEventHandler order_GetInvoiceNumberCompletedEventHandler = this.order_GetInvoiceNumberCompletedHandler;
				Order_GetInvoiceNumberCompletedEventHandler order_GetInvoiceNumberCompletedEventHandler2;
				do
				{
					order_GetInvoiceNumberCompletedEventHandler2 = order_GetInvoiceNumberCompletedEventHandler;
					Order_GetInvoiceNumberCompletedEventHandler value2 = (Order_GetInvoiceNumberCompletedEventHandler)System.Delegate.Remove(order_GetInvoiceNumberCompletedEventHandler2, value);
					// In principle a thread can retry any number of times. Each failed exchange,
					// though, means some other thread's update succeeded, so the subscriber set as
					// a whole always makes progress.
					order_GetInvoiceNumberCompletedEventHandler = Interlocked.CompareExchange<Order_GetInvoiceNumberCompletedEventHandler>(ref this.order_GetInvoiceNumberCompletedHandler, value2, order_GetInvoiceNumberCompletedEventHandler2);
				}
				while ((object)order_GetInvoiceNumberCompletedEventHandler != order_GetInvoiceNumberCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Compare-and-swap subscription for Order_Grouping_AddCompleted through
		/// order_Grouping_AddCompletedHandler.
		/// </summary>
		public event Order_Grouping_AddCompletedEventHandler Order_Grouping_AddCompleted
		{
			add
			{
				Order_Grouping_AddCompletedEventHandler order_Grouping_AddCompletedEventHandler = this.order_Grouping_AddCompletedHandler;
				Order_Grouping_AddCompletedEventHandler order_Grouping_AddCompletedEventHandler2;
				do
				{
					order_Grouping_AddCompletedEventHandler2 = order_Grouping_AddCompletedEventHandler;
					// Invocation order follows the order of successful exchanges. A handler whose
					// exchange lands later is appended after those already present, even if its
					// add call started earlier.
					Order_Grouping_AddCompletedEventHandler value2 = (Order_Grouping_AddCompletedEventHandler)System.Delegate.Combine(order_Grouping_AddCompletedEventHandler2, value);
					order_Grouping_AddCompletedEventHandler = Interlocked.CompareExchange<Order_Grouping_AddCompletedEventHandler>(ref this.order_Grouping_AddCompletedHandler, value2, order_Grouping_AddCompletedEventHandler2);
				}
				while ((object)order_Grouping_AddCompletedEventHandler != order_Grouping_AddCompletedEventHandler2);
			}

			remove
			{
				Order_Grouping_AddCompletedEventHandler order_Grouping_AddCompletedEventHandler = this.order_Grouping_AddCompletedHandler;
				Order_Grouping_AddCompletedEventHandler order_Grouping_AddCompletedEventHandler2;
				do
				{
					order_Grouping_AddCompletedEventHandler2 = order_Grouping_AddCompletedEventHandler;
					// Removing a multicast value takes out that exact contiguous run. For example,
					// removing [B,C] turns [A,B,C] into [A], while [B,A,C] stays unchanged because
					// B and C are not adjacent there.
					Order_Grouping_AddCompletedEventHandler value2 = (Order_Grouping_AddCompletedEventHandler)System.Delegate.Remove(order_Grouping_AddCompletedEventHandler2, value);
					order_Grouping_AddCompletedEventHandler = Interlocked.CompareExchange<Order_Grouping_AddCompletedEventHandler>(ref this.order_Grouping_AddCompletedHandler, value2, order_Grouping_AddCompletedEventHandler2);
				}
				while ((object)order_Grouping_AddCompletedEventHandler != order_Grouping_AddCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Backed by order_HeaderGetCompletedHandler. A plain read-modify-assign here would let two
		/// concurrent subscriptions overwrite each other, which the snapshot-and-exchange structure
		/// prevents.
		/// </summary>
		public event Order_HeaderGetCompletedEventHandler Order_HeaderGetCompleted
		{
			add
			{
				// Initial snapshot. The same local also carries each retry value, because every
				// CompareExchange result is written back into it.
				Order_HeaderGetCompletedEventHandler order_HeaderGetCompletedEventHandler = this.order_HeaderGetCompletedHandler;
				Order_HeaderGetCompletedEventHandler order_HeaderGetCompletedEventHandler2;
				do
				{
					order_HeaderGetCompletedEventHandler2 = order_HeaderGetCompletedEventHandler;
					Order_HeaderGetCompletedEventHandler value2 = (Order_HeaderGetCompletedEventHandler)System.Delegate.Combine(order_HeaderGetCompletedEventHandler2, value);
					order_HeaderGetCompletedEventHandler = Interlocked.CompareExchange<Order_HeaderGetCompletedEventHandler>(ref this.order_HeaderGetCompletedHandler, value2, order_HeaderGetCompletedEventHandler2);
				}
				while ((object)order_HeaderGetCompletedEventHandler != order_HeaderGetCompletedEventHandler2);
			}

			remove
			{
				Order_HeaderGetCompletedEventHandler order_HeaderGetCompletedEventHandler = this.order_HeaderGetCompletedHandler;
				Order_HeaderGetCompletedEventHandler order_HeaderGetCompletedEventHandler2;
				do
				{
					order_HeaderGetCompletedEventHandler2 = order_HeaderGetCompletedEventHandler;
					Order_HeaderGetCompletedEventHandler value2 = (Order_HeaderGetCompletedEventHandler)System.Delegate.Remove(order_HeaderGetCompletedEventHandler2, value);
					// When this exchange succeeds, it returns the snapshot itself. That makes the
					// reference test false, so the loop ends after a single pass when there is no
					// contention.
					order_HeaderGetCompletedEventHandler = Interlocked.CompareExchange<Order_HeaderGetCompletedEventHandler>(ref this.order_HeaderGetCompletedHandler, value2, order_HeaderGetCompletedEventHandler2);
				}
				while ((object)order_HeaderGetCompletedEventHandler != order_HeaderGetCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Event over order_HeadersGetAllCompletedHandler, using the shared compare-and-swap
		/// accessors.
		/// </summary>
		public event Order_HeadersGetAllCompletedEventHandler Order_HeadersGetAllCompleted
		{
			add
			{
				Order_HeadersGetAllCompletedEventHandler order_HeadersGetAllCompletedEventHandler = this.order_HeadersGetAllCompletedHandler;
				Order_HeadersGetAllCompletedEventHandler order_HeadersGetAllCompletedEventHandler2;
				do
				{
					order_HeadersGetAllCompletedEventHandler2 = order_HeadersGetAllCompletedEventHandler;
					// The cast back to Order_HeadersGetAllCompletedEventHandler is needed because
					// Delegate.Combine is declared to return System.Delegate. Combining value with
					// a snapshot of this same type yields this type.
					Order_HeadersGetAllCompletedEventHandler value2 = (Order_HeadersGetAllCompletedEventHandler)System.Delegate.Combine(order_HeadersGetAllCompletedEventHandler2, value);
					order_HeadersGetAllCompletedEventHandler = Interlocked.CompareExchange<Order_HeadersGetAllCompletedEventHandler>(ref this.order_HeadersGetAllCompletedHandler, value2, order_HeadersGetAllCompletedEventHandler2);
				}
				while ((object)order_HeadersGetAllCompletedEventHandler != order_HeadersGetAllCompletedEventHandler2);
			}

			remove
			{
				Order_HeadersGetAllCompletedEventHandler order_HeadersGetAllCompletedEventHandler = this.order_HeadersGetAllCompletedHandler;
				Order_HeadersGetAllCompletedEventHandler order_HeadersGetAllCompletedEventHandler2;
				do
				{
					order_HeadersGetAllCompletedEventHandler2 = order_HeadersGetAllCompletedEventHandler;
					// Worked removal: the field holds [A,B] and B is removed. Remove returns [A],
					// the exchange finds [A,B] still in place and stores [A], and the returned
					// [A,B] matches the snapshot, so the loop ends.
					Order_HeadersGetAllCompletedEventHandler value2 = (Order_HeadersGetAllCompletedEventHandler)System.Delegate.Remove(order_HeadersGetAllCompletedEventHandler2, value);
					order_HeadersGetAllCompletedEventHandler = Interlocked.CompareExchange<Order_HeadersGetAllCompletedEventHandler>(ref this.order_HeadersGetAllCompletedHandler, value2, order_HeadersGetAllCompletedEventHandler2);
				}
				while ((object)order_HeadersGetAllCompletedEventHandler != order_HeadersGetAllCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscription storage for Order_RealizationCompleted is
		/// order_RealizationCompletedHandler, changed in this file through these two accessors.
		/// </summary>
		public event Order_RealizationCompletedEventHandler Order_RealizationCompleted
		{
			add
			{
				// Reads the field once before the loop. Later passes use the value returned by
				// CompareExchange instead of reading the field again.
				Order_RealizationCompletedEventHandler order_RealizationCompletedEventHandler = this.order_RealizationCompletedHandler;
				Order_RealizationCompletedEventHandler order_RealizationCompletedEventHandler2;
				do
				{
					order_RealizationCompletedEventHandler2 = order_RealizationCompletedEventHandler;
					// Whenever both the snapshot and value are non-null, Combine creates a new
					// delegate on every pass, including passes whose exchange then fails. Heavy
					// contention therefore costs extra allocations but never leaves a partial list
					// in the field.
					Order_RealizationCompletedEventHandler value2 = (Order_RealizationCompletedEventHandler)System.Delegate.Combine(order_RealizationCompletedEventHandler2, value);
					order_RealizationCompletedEventHandler = Interlocked.CompareExchange<Order_RealizationCompletedEventHandler>(ref this.order_RealizationCompletedHandler, value2, order_RealizationCompletedEventHandler2);
				}
				while ((object)order_RealizationCompletedEventHandler != order_RealizationCompletedEventHandler2);
			}

			remove
			{
				Order_RealizationCompletedEventHandler order_RealizationCompletedEventHandler = this.order_RealizationCompletedHandler;
				Order_RealizationCompletedEventHandler order_RealizationCompletedEventHandler2;
				do
				{
					order_RealizationCompletedEventHandler2 = order_RealizationCompletedEventHandler;
					// Unsubscribing a handler that was never added is not an error. Remove returns
					// the snapshot unchanged, and the exchange stores that same reference back.
					Order_RealizationCompletedEventHandler value2 = (Order_RealizationCompletedEventHandler)System.Delegate.Remove(order_RealizationCompletedEventHandler2, value);
					order_RealizationCompletedEventHandler = Interlocked.CompareExchange<Order_RealizationCompletedEventHandler>(ref this.order_RealizationCompletedHandler, value2, order_RealizationCompletedEventHandler2);
				}
				while ((object)order_RealizationCompletedEventHandler != order_RealizationCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Lock-free event over order_SetFileRequiredCompletedHandler. It follows the same rules
		/// for null, duplicates and ordering as the other events here.
		/// </summary>
		public event Order_SetFileRequiredCompletedEventHandler Order_SetFileRequiredCompleted
		{
			add
			{
				Order_SetFileRequiredCompletedEventHandler order_SetFileRequiredCompletedEventHandler = this.order_SetFileRequiredCompletedHandler;
				Order_SetFileRequiredCompletedEventHandler order_SetFileRequiredCompletedEventHandler2;
				do
				{
					// The previous pass's exchange result becomes this pass's snapshot, so a retry
					// always starts from what another thread has just stored.
					order_SetFileRequiredCompletedEventHandler2 = order_SetFileRequiredCompletedEventHandler;
					Order_SetFileRequiredCompletedEventHandler value2 = (Order_SetFileRequiredCompletedEventHandler)System.Delegate.Combine(order_SetFileRequiredCompletedEventHandler2, value);
					order_SetFileRequiredCompletedEventHandler = Interlocked.CompareExchange<Order_SetFileRequiredCompletedEventHandler>(ref this.order_SetFileRequiredCompletedHandler, value2, order_SetFileRequiredCompletedEventHandler2);
				}
				while ((object)order_SetFileRequiredCompletedEventHandler != order_SetFileRequiredCompletedEventHandler2);
			}

			remove
			{
				Order_SetFileRequiredCompletedEventHandler order_SetFileRequiredCompletedEventHandler = this.order_SetFileRequiredCompletedHandler;
				Order_SetFileRequiredCompletedEventHandler order_SetFileRequiredCompletedEventHandler2;
				do
				{
					// If an add and a remove race, the one whose exchange lands second is
					// recomputed against the first one's result. Both take effect, in the order
					// their exchanges succeeded.
					order_SetFileRequiredCompletedEventHandler2 = order_SetFileRequiredCompletedEventHandler;
					Order_SetFileRequiredCompletedEventHandler value2 = (Order_SetFileRequiredCompletedEventHandler)System.Delegate.Remove(order_SetFileRequiredCompletedEventHandler2, value);
					order_SetFileRequiredCompletedEventHandler = Interlocked.CompareExchange<Order_SetFileRequiredCompletedEventHandler>(ref this.order_SetFileRequiredCompletedHandler, value2, order_SetFileRequiredCompletedEventHandler2);
				}
				while ((object)order_SetFileRequiredCompletedEventHandler != order_SetFileRequiredCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Handlers for Order_SetPasswordCompleted live in order_SetPasswordCompletedHandler.
		/// </summary>
		public event Order_SetPasswordCompletedEventHandler Order_SetPasswordCompleted
		{
			add
			{
				Order_SetPasswordCompletedEventHandler order_SetPasswordCompletedEventHandler = this.order_SetPasswordCompletedHandler;
				Order_SetPasswordCompletedEventHandler order_SetPasswordCompletedEventHandler2;
				do
				{
					order_SetPasswordCompletedEventHandler2 = order_SetPasswordCompletedEventHandler;
					// Passing null as value leaves the list as it was. Combine returns the
					// snapshot itself, and the exchange writes back the same reference.
					Order_SetPasswordCompletedEventHandler value2 = (Order_SetPasswordCompletedEventHandler)System.Delegate.Combine(order_SetPasswordCompletedEventHandler2, value);
					order_SetPasswordCompletedEventHandler = Interlocked.CompareExchange<Order_SetPasswordCompletedEventHandler>(ref this.order_SetPasswordCompletedHandler, value2, order_SetPasswordCompletedEventHandler2);
				}
				while ((object)order_SetPasswordCompletedEventHandler != order_SetPasswordCompletedEventHandler2);
			}

			remove
			{
				Order_SetPasswordCompletedEventHandler order_SetPasswordCompletedEventHandler = this.order_SetPasswordCompletedHandler;
				Order_SetPasswordCompletedEventHandler order_SetPasswordCompletedEventHandler2;
				do
				{
					order_SetPasswordCompletedEventHandler2 = order_SetPasswordCompletedEventHandler;
					// Removing null likewise returns the snapshot unchanged, so the field keeps
					// its current handlers.
					Order_SetPasswordCompletedEventHandler value2 = (Order_SetPasswordCompletedEventHandler)System.Delegate.Remove(order_SetPasswordCompletedEventHandler2, value);
					order_SetPasswordCompletedEventHandler = Interlocked.CompareExchange<Order_SetPasswordCompletedEventHandler>(ref this.order_SetPasswordCompletedHandler, value2, order_SetPasswordCompletedEventHandler2);
				}
				while ((object)order_SetPasswordCompletedEventHandler != order_SetPasswordCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Product_GetCompleted follows the same pattern over product_GetCompletedHandler.
		/// </summary>
		public event Product_GetCompletedEventHandler Product_GetCompleted
		{
			add
			{
				Product_GetCompletedEventHandler product_GetCompletedEventHandler = this.product_GetCompletedHandler;
				Product_GetCompletedEventHandler product_GetCompletedEventHandler2;
				do
				{
					product_GetCompletedEventHandler2 = product_GetCompletedEventHandler;
					// A single uncontended add: the field is null and value is A. Combine returns
					// A, the exchange finds null and stores A, and it returns null, which matches
					// the snapshot, so the loop exits.
					Product_GetCompletedEventHandler value2 = (Product_GetCompletedEventHandler)System.Delegate.Combine(product_GetCompletedEventHandler2, value);
					product_GetCompletedEventHandler = Interlocked.CompareExchange<Product_GetCompletedEventHandler>(ref this.product_GetCompletedHandler, value2, product_GetCompletedEventHandler2);
				}
				while ((object)product_GetCompletedEventHandler != product_GetCompletedEventHandler2);
			}

			remove
			{
				Product_GetCompletedEventHandler product_GetCompletedEventHandler = this.product_GetCompletedHandler;
				Product_GetCompletedEventHandler product_GetCompletedEventHandler2;
				do
				{
					product_GetCompletedEventHandler2 = product_GetCompletedEventHandler;
					// With subscribers [A,B,C], removing B yields a new two-element list [A,C].
					// The old three-element delegate stays intact for anyone still holding it.
					Product_GetCompletedEventHandler value2 = (Product_GetCompletedEventHandler)System.Delegate.Remove(product_GetCompletedEventHandler2, value);
					product_GetCompletedEventHandler = Interlocked.CompareExchange<Product_GetCompletedEventHandler>(ref this.product_GetCompletedHandler, value2, product_GetCompletedEventHandler2);
				}
				while ((object)product_GetCompletedEventHandler != product_GetCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Event over product_Groups_GetCompletedHandler.
		/// </summary>
		public event Product_Groups_GetCompletedEventHandler Product_Groups_GetCompleted
		{
			add
			{
				Product_Groups_GetCompletedEventHandler product_Groups_GetCompletedEventHandler = this.product_Groups_GetCompletedHandler;
				Product_Groups_GetCompletedEventHandler product_Groups_GetCompletedEventHandler2;
				do
				{
					product_Groups_GetCompletedEventHandler2 = product_Groups_GetCompletedEventHandler;
					// The new list is computed from the snapshot, not from the field. That is why
					// the exchange must confirm that the field still holds that snapshot before
					// writing.
					Product_Groups_GetCompletedEventHandler value2 = (Product_Groups_GetCompletedEventHandler)System.Delegate.Combine(product_Groups_GetCompletedEventHandler2, value);
					product_Groups_GetCompletedEventHandler = Interlocked.CompareExchange<Product_Groups_GetCompletedEventHandler>(ref this.product_Groups_GetCompletedHandler, value2, product_Groups_GetCompletedEventHandler2);
				}
				while ((object)product_Groups_GetCompletedEventHandler != product_Groups_GetCompletedEventHandler2);
			}

			remove
			{
				Product_Groups_GetCompletedEventHandler product_Groups_GetCompletedEventHandler = this.product_Groups_GetCompletedHandler;
				Product_Groups_GetCompletedEventHandler product_Groups_GetCompletedEventHandler2;
				do
				{
					product_Groups_GetCompletedEventHandler2 = product_Groups_GetCompletedEventHandler;
					// Remove matches handlers by target and method. A different delegate instance
					// wrapping the same method on the same object still unsubscribes the one added
					// earlier.
					Product_Groups_GetCompletedEventHandler value2 = (Product_Groups_GetCompletedEventHandler)System.Delegate.Remove(product_Groups_GetCompletedEventHandler2, value);
					product_Groups_GetCompletedEventHandler = Interlocked.CompareExchange<Product_Groups_GetCompletedEventHandler>(ref this.product_Groups_GetCompletedHandler, value2, product_Groups_GetCompletedEventHandler2);
				}
				while ((object)product_Groups_GetCompletedEventHandler != product_Groups_GetCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Backing field product_Pictures_GetCompletedHandler. It is distinct from
		/// products_Pictures_GetCompletedHandler further down, which serves a different event.
		/// </summary>
		public event Product_Pictures_GetCompletedEventHandler Product_Pictures_GetCompleted
		{
			add
			{
				Product_Pictures_GetCompletedEventHandler product_Pictures_GetCompletedEventHandler = this.product_Pictures_GetCompletedHandler;
				Product_Pictures_GetCompletedEventHandler product_Pictures_GetCompletedEventHandler2;
				do
				{
					product_Pictures_GetCompletedEventHandler2 = product_Pictures_GetCompletedEventHandler;
					// The generic CompareExchange overload applies because delegate types are
					// reference types, so the field can be swapped without casting through object.
					Product_Pictures_GetCompletedEventHandler value2 = (Product_Pictures_GetCompletedEventHandler)System.Delegate.Combine(product_Pictures_GetCompletedEventHandler2, value);
					product_Pictures_GetCompletedEventHandler = Interlocked.CompareExchange<Product_Pictures_GetCompletedEventHandler>(ref this.product_Pictures_GetCompletedHandler, value2, product_Pictures_GetCompletedEventHandler2);
				}
				while ((object)product_Pictures_GetCompletedEventHandler != product_Pictures_GetCompletedEventHandler2);
			}

			remove
			{
				Product_Pictures_GetCompletedEventHandler product_Pictures_GetCompletedEventHandler = this.product_Pictures_GetCompletedHandler;
				Product_Pictures_GetCompletedEventHandler product_Pictures_GetCompletedEventHandler2;
				do
				{
					product_Pictures_GetCompletedEventHandler2 = product_Pictures_GetCompletedEventHandler;
					// When this removal empties the list, the field becomes null rather than an
					// empty delegate. A null check on the field is how "no subscribers" shows.
					Product_Pictures_GetCompletedEventHandler value2 = (Product_Pictures_GetCompletedEventHandler)System.Delegate.Remove(product_Pictures_GetCompletedEventHandler2, value);
					product_Pictures_GetCompletedEventHandler = Interlocked.CompareExchange<Product_Pictures_GetCompletedEventHandler>(ref this.product_Pictures_GetCompletedHandler, value2, product_Pictures_GetCompletedEventHandler2);
				}
				while ((object)product_Pictures_GetCompletedEventHandler != product_Pictures_GetCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Event over product_Pictures_GetBySubGroupIDCompletedHandler, separate from the field of
		/// Product_Pictures_GetCompleted.
		/// </summary>
		public event Product_Pictures_GetBySubGroupIDCompletedEventHandler Product_Pictures_GetBySubGroupIDCompleted
		{
			add
			{
				Product_Pictures_GetBySubGroupIDCompletedEventHandler product_Pictures_GetBySubGroupIDCompletedEventHandler = this.product_Pictures_GetBySubGroupIDCompletedHandler;
				Product_Pictures_GetBySubGroupIDCompletedEventHandler product_Pictures_GetBySubGroupIDCompletedEventHandler2;
				do
				{
					product_Pictures_GetBySubGroupIDCompletedEventHandler2 = product_Pictures_GetBySubGroupIDCompletedEventHandler;
					// Suppose three threads add at once and nothing else touches the field. Each
					// round lets exactly one exchange win, so no thread needs more than three
					// passes, and the handlers end up in the order their exchanges succeeded.
					Product_Pictures_GetBySubGroupIDCompletedEventHandler value2 = (Product_Pictures_GetBySubGroupIDCompletedEventHandler)System.Delegate.Combine(product_Pictures_GetBySubGroupIDCompletedEventHandler2, value);
					product_Pictures_GetBySubGroupIDCompletedEventHandler = Interlocked.CompareExchange<Product_Pictures_GetBySubGroupIDCompletedEventHandler>(ref this.product_Pictures_GetBySubGroupIDCompletedHandler, value2, product_Pictures_GetBySubGroupIDCompletedEventHandler2);
				}
				while ((object)product_Pictures_GetBySubGroupIDCompletedEventHandler != product_Pictures_GetBySubGroupIDCompletedEventHandler2);
			}

			remove
			{
				Product_Pictures_GetBySubGroupIDCompletedEventHandler product_Pictures_GetBySubGroupIDCompletedEventHandler = this.product_Pictures_GetBySubGroupIDCompletedHandler;
				Product_Pictures_GetBySubGroupIDCompletedEventHandler product_Pictures_GetBySubGroupIDCompletedEventHandler2;
				do
				{
					product_Pictures_GetBySubGroupIDCompletedEventHandler2 = product_Pictures_GetBySubGroupIDCompletedEventHandler;
					// The result is cast back to this event's handler type. Remove returns null,
					// the snapshot itself, or a new list built from it.
					Product_Pictures_GetBySubGroupIDCompletedEventHandler value2 = (Product_Pictures_GetBySubGroupIDCompletedEventHandler)System.Delegate.Remove(product_Pictures_GetBySubGroupIDCompletedEventHandler2, value);
					product_Pictures_GetBySubGroupIDCompletedEventHandler = Interlocked.CompareExchange<Product_Pictures_GetBySubGroupIDCompletedEventHandler>(ref this.product_Pictures_GetBySubGroupIDCompletedHandler, value2, product_Pictures_GetBySubGroupIDCompletedEventHandler2);
				}
				while ((object)product_Pictures_GetBySubGroupIDCompletedEventHandler != product_Pictures_GetBySubGroupIDCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Event over product_Producers_GetCompletedHandler.
		/// </summary>
		public event Product_Producers_GetCompletedEventHandler Product_Producers_GetCompleted
		{
			add
			{
				// Snapshot read for subscribing; it may already be out of date by the time Combine
				// runs.
				Product_Producers_GetCompletedEventHandler product_Producers_GetCompletedEventHandler = this.product_Producers_GetCompletedHandler;
				Product_Producers_GetCompletedEventHandler product_Producers_GetCompletedEventHandler2;
				do
				{
					product_Producers_GetCompletedEventHandler2 = product_Producers_GetCompletedEventHandler;
					// Nothing here checks whether value is already subscribed. Each successful add
					// appends one more entry, whatever the list already holds.
					Product_Producers_GetCompletedEventHandler value2 = (Product_Producers_GetCompletedEventHandler)System.Delegate.Combine(product_Producers_GetCompletedEventHandler2, value);
					product_Producers_GetCompletedEventHandler = Interlocked.CompareExchange<Product_Producers_GetCompletedEventHandler>(ref this.product_Producers_GetCompletedHandler, value2, product_Producers_GetCompletedEventHandler2);
				}
				while ((object)product_Producers_GetCompletedEventHandler != product_Producers_GetCompletedEventHandler2);
			}

			remove
			{
				Product_Producers_GetCompletedEventHandler product_Producers_GetCompletedEventHandler = this.product_Producers_GetCompletedHandler;
				Product_Producers_GetCompletedEventHandler product_Producers_GetCompletedEventHandler2;
				do
				{
					product_Producers_GetCompletedEventHandler2 = product_Producers_GetCompletedEventHandler;
					// After a failed exchange, the removal is redone from scratch on the fresh
					// list. It therefore applies to whatever list is current, not to the stale
					// one.
					Product_Producers_GetCompletedEventHandler value2 = (Product_Producers_GetCompletedEventHandler)System.Delegate.Remove(product_Producers_GetCompletedEventHandler2, value);
					product_Producers_GetCompletedEventHandler = Interlocked.CompareExchange<Product_Producers_GetCompletedEventHandler>(ref this.product_Producers_GetCompletedHandler, value2, product_Producers_GetCompletedEventHandler2);
				}
				while ((object)product_Producers_GetCompletedEventHandler != product_Producers_GetCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers for Product_TechSpecs_GetCompleted are held in
		/// product_TechSpecs_GetCompletedHandler. This is distinct from
		/// products_TechSpecs_GetCompletedHandler, which backs the plural event at the end of the
		/// file.
		/// </summary>
		public event Product_TechSpecs_GetCompletedEventHandler Product_TechSpecs_GetCompleted
		{
			add
			{
				Product_TechSpecs_GetCompletedEventHandler product_TechSpecs_GetCompletedEventHandler = this.product_TechSpecs_GetCompletedHandler;
				Product_TechSpecs_GetCompletedEventHandler product_TechSpecs_GetCompletedEventHandler2;
				do
				{
					product_TechSpecs_GetCompletedEventHandler2 = product_TechSpecs_GetCompletedEventHandler;
					// Only references are compared, so a field that changed and then changed back
					// to the same instance between the read and the exchange still counts as
					// unchanged. That is harmless here, because the new list depends only on that
					// instance.
					Product_TechSpecs_GetCompletedEventHandler value2 = (Product_TechSpecs_GetCompletedEventHandler)System.Delegate.Combine(product_TechSpecs_GetCompletedEventHandler2, value);
					product_TechSpecs_GetCompletedEventHandler = Interlocked.CompareExchange<Product_TechSpecs_GetCompletedEventHandler>(ref this.product_TechSpecs_GetCompletedHandler, value2, product_TechSpecs_GetCompletedEventHandler2);
				}
				while ((object)product_TechSpecs_GetCompletedEventHandler != product_TechSpecs_GetCompletedEventHandler2);
			}

			remove
			{
				Product_TechSpecs_GetCompletedEventHandler product_TechSpecs_GetCompletedEventHandler = this.product_TechSpecs_GetCompletedHandler;
				Product_TechSpecs_GetCompletedEventHandler product_TechSpecs_GetCompletedEventHandler2;
				do
				{
					product_TechSpecs_GetCompletedEventHandler2 = product_TechSpecs_GetCompletedEventHandler;
					// A removal built from a snapshot that is no longer current is discarded when
					// the exchange fails; value2 is simply dropped.
					Product_TechSpecs_GetCompletedEventHandler value2 = (Product_TechSpecs_GetCompletedEventHandler)System.Delegate.Remove(product_TechSpecs_GetCompletedEventHandler2, value);
					product_TechSpecs_GetCompletedEventHandler = Interlocked.CompareExchange<Product_TechSpecs_GetCompletedEventHandler>(ref this.product_TechSpecs_GetCompletedHandler, value2, product_TechSpecs_GetCompletedEventHandler2);
				}
				while ((object)product_TechSpecs_GetCompletedEventHandler != product_TechSpecs_GetCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Event over products_Assoc_GetCompletedHandler.
		/// </summary>
		public event Products_Assoc_GetCompletedEventHandler Products_Assoc_GetCompleted
		{
			add
			{
				// Snapshot of the subscriber list. Null means no handlers yet.
				Products_Assoc_GetCompletedEventHandler products_Assoc_GetCompletedEventHandler = this.products_Assoc_GetCompletedHandler;
				Products_Assoc_GetCompletedEventHandler products_Assoc_GetCompletedEventHandler2;
				do
				{
					products_Assoc_GetCompletedEventHandler2 = products_Assoc_GetCompletedEventHandler;
					// Adding A to [B] gives [B,A]. Existing handlers keep their positions, and the
					// new one goes last.
					Products_Assoc_GetCompletedEventHandler value2 = (Products_Assoc_GetCompletedEventHandler)System.Delegate.Combine(products_Assoc_GetCompletedEventHandler2, value);
					products_Assoc_GetCompletedEventHandler = Interlocked.CompareExchange<Products_Assoc_GetCompletedEventHandler>(ref this.products_Assoc_GetCompletedHandler, value2, products_Assoc_GetCompletedEventHandler2);
				}
				while ((object)products_Assoc_GetCompletedEventHandler != products_Assoc_GetCompletedEventHandler2);
			}

			remove
			{
				Products_Assoc_GetCompletedEventHandler products_Assoc_GetCompletedEventHandler = this.products_Assoc_GetCompletedHandler;
				Products_Assoc_GetCompletedEventHandler products_Assoc_GetCompletedEventHandler2;
				do
				{
					products_Assoc_GetCompletedEventHandler2 = products_Assoc_GetCompletedEventHandler;
					// Removing A from [B,A] gives [B]. Removing it again returns [B] unchanged,
					// and the exchange rewrites the same reference.
					Products_Assoc_GetCompletedEventHandler value2 = (Products_Assoc_GetCompletedEventHandler)System.Delegate.Remove(products_Assoc_GetCompletedEventHandler2, value);
					products_Assoc_GetCompletedEventHandler = Interlocked.CompareExchange<Products_Assoc_GetCompletedEventHandler>(ref this.products_Assoc_GetCompletedHandler, value2, products_Assoc_GetCompletedEventHandler2);
				}
				while ((object)products_Assoc_GetCompletedEventHandler != products_Assoc_GetCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Event over products_Assoc_GetBySubGroupCompletedHandler, independent of the
		/// Products_Assoc_GetCompleted field above.
		/// </summary>
		public event Products_Assoc_GetBySubGroupCompletedEventHandler Products_Assoc_GetBySubGroupCompleted
		{
			add
			{
				Products_Assoc_GetBySubGroupCompletedEventHandler products_Assoc_GetBySubGroupCompletedEventHandler = this.products_Assoc_GetBySubGroupCompletedHandler;
				Products_Assoc_GetBySubGroupCompletedEventHandler products_Assoc_GetBySubGroupCompletedEventHandler2;
				do
				{
					products_Assoc_GetBySubGroupCompletedEventHandler2 = products_Assoc_GetBySubGroupCompletedEventHandler;
					// The add accessor receives the handler given to += on this event, and it
					// combines that handler with whatever list the snapshot holds.
					Products_Assoc_GetBySubGroupCompletedEventHandler value2 = (Products_Assoc_GetBySubGroupCompletedEventHandler)System.Delegate.Combine(products_Assoc_GetBySubGroupCompletedEventHandler2, value);
					products_Assoc_GetBySubGroupCompletedEventHandler = Interlocked.CompareExchange<Products_Assoc_GetBySubGroupCompletedEventHandler>(ref this.products_Assoc_GetBySubGroupCompletedHandler, value2, products_Assoc_GetBySubGroupCompletedEventHandler2);
				}
				while ((object)products_Assoc_GetBySubGroupCompletedEventHandler != products_Assoc_GetBySubGroupCompletedEventHandler2);
			}

			remove
			{
				Products_Assoc_GetBySubGroupCompletedEventHandler products_Assoc_GetBySubGroupCompletedEventHandler = this.products_Assoc_GetBySubGroupCompletedHandler;
				Products_Assoc_GetBySubGroupCompletedEventHandler products_Assoc_GetBySubGroupCompletedEventHandler2;
				do
				{
					products_Assoc_GetBySubGroupCompletedEventHandler2 = products_Assoc_GetBySubGroupCompletedEventHandler;
					// The remove accessor receives the handler given to -=. Matching is by target
					// and method, not by the instance passed to +=.
					Products_Assoc_GetBySubGroupCompletedEventHandler value2 = (Products_Assoc_GetBySubGroupCompletedEventHandler)System.Delegate.Remove(products_Assoc_GetBySubGroupCompletedEventHandler2, value);
					products_Assoc_GetBySubGroupCompletedEventHandler = Interlocked.CompareExchange<Products_Assoc_GetBySubGroupCompletedEventHandler>(ref this.products_Assoc_GetBySubGroupCompletedHandler, value2, products_Assoc_GetBySubGroupCompletedEventHandler2);
				}
				while ((object)products_Assoc_GetBySubGroupCompletedEventHandler != products_Assoc_GetBySubGroupCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Event over products_Countries_GetCompletedHandler.
		/// </summary>
		public event Products_Countries_GetCompletedEventHandler Products_Countries_GetCompleted
		{
			add
			{
				Products_Countries_GetCompletedEventHandler products_Countries_GetCompletedEventHandler = this.products_Countries_GetCompletedHandler;
				Products_Countries_GetCompletedEventHandler products_Countries_GetCompletedEventHandler2;
				do
				{
					products_Countries_GetCompletedEventHandler2 = products_Countries_GetCompletedEventHandler;
					// CompareExchange is a full memory barrier, so a list stored by a successful
					// exchange is visible to later reads of the field on other threads.
					Products_Countries_GetCompletedEventHandler value2 = (Products_Countries_GetCompletedEventHandler)System.Delegate.Combine(products_Countries_GetCompletedEventHandler2, value);
					products_Countries_GetCompletedEventHandler = Interlocked.CompareExchange<Products_Countries_GetCompletedEventHandler>(ref this.products_Countries_GetCompletedHandler, value2, products_Countries_GetCompletedEventHandler2);
				}
				while ((object)products_Countries_GetCompletedEventHandler != products_Countries_GetCompletedEventHandler2);
			}

			remove
			{
				Products_Countries_GetCompletedEventHandler products_Countries_GetCompletedEventHandler = this.products_Countries_GetCompletedHandler;
				Products_Countries_GetCompletedEventHandler products_Countries_GetCompletedEventHandler2;
				do
				{
					products_Countries_GetCompletedEventHandler2 = products_Countries_GetCompletedEventHandler;
					// If another thread empties the list between the snapshot and the exchange,
					// the retry sees null. Remove then returns null, and the loop ends without
					// error.
					Products_Countries_GetCompletedEventHandler value2 = (Products_Countries_GetCompletedEventHandler)System.Delegate.Remove(products_Countries_GetCompletedEventHandler2, value);
					products_Countries_GetCompletedEventHandler = Interlocked.CompareExchange<Products_Countries_GetCompletedEventHandler>(ref this.products_Countries_GetCompletedHandler, value2, products_Countries_GetCompletedEventHandler2);
				}
				while ((object)products_Countries_GetCompletedEventHandler != products_Countries_GetCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Event over products_EAN_GetCompletedHandler.
		/// </summary>
		public event Products_EAN_GetCompletedEventHandler Products_EAN_GetCompleted
		{
			add
			{
				Products_EAN_GetCompletedEventHandler products_EAN_GetCompletedEventHandler = this.products_EAN_GetCompletedHandler;
				Products_EAN_GetCompletedEventHandler products_EAN_GetCompletedEventHandler2;
				do
				{
					products_EAN_GetCompletedEventHandler2 = products_EAN_GetCompletedEventHandler;
					// Combine appends the whole invocation list of value, so adding an already
					// combined [A,B] to [C] yields [C,A,B] in one step.
					Products_EAN_GetCompletedEventHandler value2 = (Products_EAN_GetCompletedEventHandler)System.Delegate.Combine(products_EAN_GetCompletedEventHandler2, value);
					products_EAN_GetCompletedEventHandler = Interlocked.CompareExchange<Products_EAN_GetCompletedEventHandler>(ref this.products_EAN_GetCompletedHandler, value2, products_EAN_GetCompletedEventHandler2);
				}
				while ((object)products_EAN_GetCompletedEventHandler != products_EAN_GetCompletedEventHandler2);
			}

			remove
			{
				Products_EAN_GetCompletedEventHandler products_EAN_GetCompletedEventHandler = this.products_EAN_GetCompletedHandler;
				Products_EAN_GetCompletedEventHandler products_EAN_GetCompletedEventHandler2;
				do
				{
					products_EAN_GetCompletedEventHandler2 = products_EAN_GetCompletedEventHandler;
					// The matching removal of [A,B] from [C,A,B] takes out the run and leaves [C].
					Products_EAN_GetCompletedEventHandler value2 = (Products_EAN_GetCompletedEventHandler)System.Delegate.Remove(products_EAN_GetCompletedEventHandler2, value);
					products_EAN_GetCompletedEventHandler = Interlocked.CompareExchange<Products_EAN_GetCompletedEventHandler>(ref this.products_EAN_GetCompletedHandler, value2, products_EAN_GetCompletedEventHandler2);
				}
				while ((object)products_EAN_GetCompletedEventHandler != products_EAN_GetCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Event over products_ExtraItems_GetCompletedHandler.
		/// </summary>
		public event Products_ExtraItems_GetCompletedEventHandler Products_ExtraItems_GetCompleted
		{
			add
			{
				Products_ExtraItems_GetCompletedEventHandler products_ExtraItems_GetCompletedEventHandler = this.products_ExtraItems_GetCompletedHandler;
				Products_ExtraItems_GetCompletedEventHandler products_ExtraItems_GetCompletedEventHandler2;
				do
				{
					products_ExtraItems_GetCompletedEventHandler2 = products_ExtraItems_GetCompletedEventHandler;
					// Each successful pass replaces the field with a brand-new delegate. The
					// previous delegate stays valid and unchanged for any holder.
					Products_ExtraItems_GetCompletedEventHandler value2 = (Products_ExtraItems_GetCompletedEventHandler)System.Delegate.Combine(products_ExtraItems_GetCompletedEventHandler2, value);
					products_ExtraItems_GetCompletedEventHandler = Interlocked.CompareExchange<Products_ExtraItems_GetCompletedEventHandler>(ref this.products_ExtraItems_GetCompletedHandler, value2, products_ExtraItems_GetCompletedEventHandler2);
				}
				while ((object)products_ExtraItems_GetCompletedEventHandler != products_ExtraItems_GetCompletedEventHandler2);
			}

			remove
			{
				Products_ExtraItems_GetCompletedEventHandler products_ExtraItems_GetCompletedEventHandler = this.products_ExtraItems_GetCompletedHandler;
				Products_ExtraItems_GetCompletedEventHandler products_ExtraItems_GetCompletedEventHandler2;
				do
				{
					products_ExtraItems_GetCompletedEventHandler2 = products_ExtraItems_GetCompletedEventHandler;
					// Remove leaves the snapshot untouched and returns a separate result, so a
					// failed exchange has nothing to undo.
					Products_ExtraItems_GetCompletedEventHandler value2 = (Products_ExtraItems_GetCompletedEventHandler)System.Delegate.Remove(products_ExtraItems_GetCompletedEventHandler2, value);
					products_ExtraItems_GetCompletedEventHandler = Interlocked.CompareExchange<Products_ExtraItems_GetCompletedEventHandler>(ref this.products_ExtraItems_GetCompletedHandler, value2, products_ExtraItems_GetCompletedEventHandler2);
				}
				while ((object)products_ExtraItems_GetCompletedEventHandler != products_ExtraItems_GetCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Event over products_ForCountry_GetCompletedHandler.
		/// </summary>
		public event Products_ForCountry_GetCompletedEventHandler Products_ForCountry_GetCompleted
		{
			add
			{
				Products_ForCountry_GetCompletedEventHandler products_ForCountry_GetCompletedEventHandler = this.products_ForCountry_GetCompletedHandler;
				Products_ForCountry_GetCompletedEventHandler products_ForCountry_GetCompletedEventHandler2;
				do
				{
					products_ForCountry_GetCompletedEventHandler2 = products_ForCountry_GetCompletedEventHandler;
					// Builds the candidate list for this pass. It is stored only if the exchange
					// below confirms that the snapshot is still current.
					Products_ForCountry_GetCompletedEventHandler value2 = (Products_ForCountry_GetCompletedEventHandler)System.Delegate.Combine(products_ForCountry_GetCompletedEventHandler2, value);
					products_ForCountry_GetCompletedEventHandler = Interlocked.CompareExchange<Products_ForCountry_GetCompletedEventHandler>(ref this.products_ForCountry_GetCompletedHandler, value2, products_ForCountry_GetCompletedEventHandler2);
				}
				while ((object)products_ForCountry_GetCompletedEventHandler != products_ForCountry_GetCompletedEventHandler2);
			}

			remove
			{
				Products_ForCountry_GetCompletedEventHandler products_ForCountry_GetCompletedEventHandler = this.products_ForCountry_GetCompletedHandler;
				Products_ForCountry_GetCompletedEventHandler products_ForCountry_GetCompletedEventHandler2;
				do
				{
					products_ForCountry_GetCompletedEventHandler2 = products_ForCountry_GetCompletedEventHandler;
					// Builds the candidate list without value. As with add, it is stored only if
					// the snapshot is still current.
					Products_ForCountry_GetCompletedEventHandler value2 = (Products_ForCountry_GetCompletedEventHandler)System.Delegate.Remove(products_ForCountry_GetCompletedEventHandler2, value);
					products_ForCountry_GetCompletedEventHandler = Interlocked.CompareExchange<Products_ForCountry_GetCompletedEventHandler>(ref this.products_ForCountry_GetCompletedHandler, value2, products_ForCountry_GetCompletedEventHandler2);
				}
				while ((object)products_ForCountry_GetCompletedEventHandler != products_ForCountry_GetCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Event over products_GetCompletedHandler. It is distinct from product_GetCompletedHandler
		/// of the singular Product_GetCompleted event above.
		/// </summary>
		public event Products_GetCompletedEventHandler Products_GetCompleted
		{
			add
			{
				Products_GetCompletedEventHandler products_GetCompletedEventHandler = this.products_GetCompletedHandler;
				Products_GetCompletedEventHandler products_GetCompletedEventHandler2;
				do
				{
					products_GetCompletedEventHandler2 = products_GetCompletedEventHandler;
					// With no competing writers, one Combine and one successful exchange complete
					// the subscription.
					Products_GetCompletedEventHandler value2 = (Products_GetCompletedEventHandler)System.Delegate.Combine(products_GetCompletedEventHandler2, value);
					products_GetCompletedEventHandler = Interlocked.CompareExchange<Products_GetCompletedEventHandler>(ref this.products_GetCompletedHandler, value2, products_GetCompletedEventHandler2);
				}
				while ((object)products_GetCompletedEventHandler != products_GetCompletedEventHandler2);
			}

			remove
			{
				Products_GetCompletedEventHandler products_GetCompletedEventHandler = this.products_GetCompletedHandler;
				Products_GetCompletedEventHandler products_GetCompletedEventHandler2;
				do
				{
					products_GetCompletedEventHandler2 = products_GetCompletedEventHandler;
					// With no competing writers, one Remove and one successful exchange complete
					// the unsubscription, even when value is absent.
					Products_GetCompletedEventHandler value2 = (Products_GetCompletedEventHandler)System.Delegate.Remove(products_GetCompletedEventHandler2, value);
					products_GetCompletedEventHandler = Interlocked.CompareExchange<Products_GetCompletedEventHandler>(ref this.products_GetCompletedHandler, value2, products_GetCompletedEventHandler2);
				}
				while ((object)products_GetCompletedEventHandler != products_GetCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Event over products_GetByGroupIDCompletedHandler.
		/// </summary>
		public event Products_GetByGroupIDCompletedEventHandler Products_GetByGroupIDCompleted
		{
			add
			{
				Products_GetByGroupIDCompletedEventHandler products_GetByGroupIDCompletedEventHandler = this.products_GetByGroupIDCompletedHandler;
				Products_GetByGroupIDCompletedEventHandler products_GetByGroupIDCompletedEventHandler2;
				do
				{
					products_GetByGroupIDCompletedEventHandler2 = products_GetByGroupIDCompletedEventHandler;
					// An add that loses the race repeats Combine on the winner's list. Its handler
					// ends up after the handler added by the winning thread.
					Products_GetByGroupIDCompletedEventHandler value2 = (Products_GetByGroupIDCompletedEventHandler)System.Delegate.Combine(products_GetByGroupIDCompletedEventHandler2, value);
					products_GetByGroupIDCompletedEventHandler = Interlocked.CompareExchange<Products_GetByGroupIDCompletedEventHandler>(ref this.products_GetByGroupIDCompletedHandler, value2, products_GetByGroupIDCompletedEventHandler2);
				}
				while ((object)products_GetByGroupIDCompletedEventHandler != products_GetByGroupIDCompletedEventHandler2);
			}

			remove
			{
				Products_GetByGroupIDCompletedEventHandler products_GetByGroupIDCompletedEventHandler = this.products_GetByGroupIDCompletedHandler;
				Products_GetByGroupIDCompletedEventHandler products_GetByGroupIDCompletedEventHandler2;
				do
				{
					products_GetByGroupIDCompletedEventHandler2 = products_GetByGroupIDCompletedEventHandler;
					// A remove that loses the race repeats Remove on the winner's list. If the
					// winner already removed the same single handler, this pass finds it absent
					// and stores the list unchanged.
					Products_GetByGroupIDCompletedEventHandler value2 = (Products_GetByGroupIDCompletedEventHandler)System.Delegate.Remove(products_GetByGroupIDCompletedEventHandler2, value);
					products_GetByGroupIDCompletedEventHandler = Interlocked.CompareExchange<Products_GetByGroupIDCompletedEventHandler>(ref this.products_GetByGroupIDCompletedHandler, value2, products_GetByGroupIDCompletedEventHandler2);
				}
				while ((object)products_GetByGroupIDCompletedEventHandler != products_GetByGroupIDCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Event over products_Pictures_GetCompletedHandler.
		/// </summary>
		public event Products_Pictures_GetCompletedEventHandler Products_Pictures_GetCompleted
		{
			add
			{
				Products_Pictures_GetCompletedEventHandler products_Pictures_GetCompletedEventHandler = this.products_Pictures_GetCompletedHandler;
				Products_Pictures_GetCompletedEventHandler products_Pictures_GetCompletedEventHandler2;
				do
				{
					products_Pictures_GetCompletedEventHandler2 = products_Pictures_GetCompletedEventHandler;
					// Adding to a null field stores value itself, with no wrapper list, because
					// Combine returns value when the snapshot is null.
					Products_Pictures_GetCompletedEventHandler value2 = (Products_Pictures_GetCompletedEventHandler)System.Delegate.Combine(products_Pictures_GetCompletedEventHandler2, value);
					products_Pictures_GetCompletedEventHandler = Interlocked.CompareExchange<Products_Pictures_GetCompletedEventHandler>(ref this.products_Pictures_GetCompletedHandler, value2, products_Pictures_GetCompletedEventHandler2);
				}
				while ((object)products_Pictures_GetCompletedEventHandler != products_Pictures_GetCompletedEventHandler2);
			}

			remove
			{
				Products_Pictures_GetCompletedEventHandler products_Pictures_GetCompletedEventHandler = this.products_Pictures_GetCompletedHandler;
				Products_Pictures_GetCompletedEventHandler products_Pictures_GetCompletedEventHandler2;
				do
				{
					products_Pictures_GetCompletedEventHandler2 = products_Pictures_GetCompletedEventHandler;
					// Removing the sole subscriber from a one-element field yields null, bringing
					// the field back to its starting state.
					Products_Pictures_GetCompletedEventHandler value2 = (Products_Pictures_GetCompletedEventHandler)System.Delegate.Remove(products_Pictures_GetCompletedEventHandler2, value);
					products_Pictures_GetCompletedEventHandler = Interlocked.CompareExchange<Products_Pictures_GetCompletedEventHandler>(ref this.products_Pictures_GetCompletedHandler, value2, products_Pictures_GetCompletedEventHandler2);
				}
				while ((object)products_Pictures_GetCompletedEventHandler != products_Pictures_GetCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Event over products_TechSpecs_GetCompletedHandler, using the same lock-free accessors as
		/// every other event in this file.
		/// </summary>
		public event Products_TechSpecs_GetCompletedEventHandler Products_TechSpecs_GetCompleted
		{
			add
			{
				Products_TechSpecs_GetCompletedEventHandler products_TechSpecs_GetCompletedEventHandler = this.products_TechSpecs_GetCompletedHandler;
				Products_TechSpecs_GetCompletedEventHandler products_TechSpecs_GetCompletedEventHandler2;
				do
				{
					products_TechSpecs_GetCompletedEventHandler2 = products_TechSpecs_GetCompletedEventHandler;
					// Same append-and-exchange step as the other add accessors. The loop ends only
					// once this thread's own exchange has succeeded.
					Products_TechSpecs_GetCompletedEventHandler value2 = (Products_TechSpecs_GetCompletedEventHandler)System.Delegate.Combine(products_TechSpecs_GetCompletedEventHandler2, value);
					products_TechSpecs_GetCompletedEventHandler = Interlocked.CompareExchange<Products_TechSpecs_GetCompletedEventHandler>(ref this.products_TechSpecs_GetCompletedHandler, value2, products_TechSpecs_GetCompletedEventHandler2);
				}
				while ((object)products_TechSpecs_GetCompletedEventHandler != products_TechSpecs_GetCompletedEventHandler2);
			}

			remove
			{
				Products_TechSpecs_GetCompletedEventHandler products_TechSpecs_GetCompletedEventHandler = this.products_TechSpecs_GetCompletedHandler;
				Products_TechSpecs_GetCompletedEventHandler products_TechSpecs_GetCompletedEventHandler2;
				do
				{
					products_TechSpecs_GetCompletedEventHandler2 = products_TechSpecs_GetCompletedEventHandler;
					// Same remove-and-exchange step as the other remove accessors. It retries
					// until the removal lands on the list that is current at the moment of the
					// write.
					Products_TechSpecs_GetCompletedEventHandler value2 = (Products_TechSpecs_GetCompletedEventHandler)System.Delegate.Remove(products_TechSpecs_GetCompletedEventHandler2, value);
					products_TechSpecs_GetCompletedEventHandler = Interlocked.CompareExchange<Products_TechSpecs_GetCompletedEventHandler>(ref this.products_TechSpecs_GetCompletedHandler, value2, products_TechSpecs_GetCompletedEventHandler2);
				}
				while ((object)products_TechSpecs_GetCompletedEventHandler != products_TechSpecs_GetCompletedEventHandler2);
			}
		}
	}
}
