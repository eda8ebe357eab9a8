/*
 * Declares the client's completion events with hand-written add and remove accessors instead of
 * compiler-generated ones. Every accessor follows the same lock-free pattern. It reads the current
 * handler delegate from the event's backing field, builds a new delegate with Delegate.Combine or
 * Delegate.Remove, and publishes it with Interlocked.CompareExchange. If another thread changed
 * the field in between, it retries. Delegates are immutable, so a chain read from a field stays
 * valid while other threads subscribe or unsubscribe. Each event has its own backing field, so
 * subscriptions to different events never contend with each other.
 */
namespace CalvaRio.PlanService {
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    public partial class PlanServiceClient : System.ServiceModel.ClientBase<CalvaRio.PlanService.IPlanService>, CalvaRio.PlanService.IPlanService {
        
        /// <summary>
        /// Subscribers to CheckInCompleted are kept in the delegate held in om. Add and remove
        /// never modify that delegate; they replace the whole field value, so any copy already read
        /// elsewhere keeps its old invocation list.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.CheckInCompletedEventArgs> CheckInCompleted {
            // Subscribes value without taking a lock. Concurrent add or remove calls on this event
            // from other threads are merged into the result rather than overwritten.
            add {
                // First snapshot of the current handler chain, which is null while nobody is
                // subscribed.
                System.EventHandler<CalvaRio.PlanService.CheckInCompletedEventArgs> h = this.om;
                System.EventHandler<CalvaRio.PlanService.CheckInCompletedEventArgs> h2;
                // Retry loop. If another thread changed om between the read and the swap, the
                // combine is redone on the newer chain. Example: om holds A, thread 1 adds B and
                // thread 2 adds C. Thread 1 swaps A for A+B. Thread 2's swap from A fails and
                // returns A+B, so its second pass publishes A+B+C and neither handler is lost.
                do {
                    // h2 is the value this attempt expects om to still hold. h3 is built only from
                    // h2, so publishing h3 is correct exactly when om is unchanged.
                    h2 = h;
                    // Delegate.Combine returns value when h2 is null and returns h2 when value is
                    // null. Otherwise it returns a new delegate with value appended at the end, so
                    // subscribing the same handler twice makes it run twice, in subscription
                    // order.
                    System.EventHandler<CalvaRio.PlanService.CheckInCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.CheckInCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // CompareExchange writes h3 only if om still references h2, and it returns
                    // what om held before the call. That returned value is the next snapshot when
                    // the write did not happen.
                    h = System.Threading.Interlocked.CompareExchange(ref this.om, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            // Mirrors add but uses Delegate.Remove. Removing a handler that was never added
            // returns h2 itself, so the swap succeeds and the chain stays as it was.
            remove {
                System.EventHandler<CalvaRio.PlanService.CheckInCompletedEventArgs> h = this.om;
                System.EventHandler<CalvaRio.PlanService.CheckInCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // Delegate.Remove drops the last occurrence of value from the list. Example:
                    // chain A+B+A minus A gives A+B. When the list held only value, the result is
                    // null, which returns the event to its unsubscribed state.
                    System.EventHandler<CalvaRio.PlanService.CheckInCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.CheckInCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    // Same compare-and-swap as in add. After a lost race the loop re-reads om and
                    // removes from the newer chain, so a handler added concurrently by another
                    // thread survives.
                    h = System.Threading.Interlocked.CompareExchange(ref this.om, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// GetTemplatesCompleted keeps its own backing delegate oo, so its subscribers never race
        /// with those of other events. Its accessors repeat the pattern described for
        /// CheckInCompleted.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.GetTemplatesCompletedEventArgs> GetTemplatesCompleted {
            add {
                // Snapshot of oo. The loop below runs once when no other thread touches oo, plus
                // once more for each interleaved update.
                System.EventHandler<CalvaRio.PlanService.GetTemplatesCompletedEventArgs> h = this.oo;
                System.EventHandler<CalvaRio.PlanService.GetTemplatesCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.GetTemplatesCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetTemplatesCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // The loop ends on reference identity, which is the same comparison
                    // CompareExchange makes. A returned chain that is a different object but has
                    // an equal invocation list still means this write failed, and delegate ==
                    // would wrongly treat that case as success.
                    h = System.Threading.Interlocked.CompareExchange(ref this.oo, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            // Unsubscribe path for oo. A null value leaves the chain as it is, because
            // Delegate.Remove returns the source unchanged when value is null.
            remove {
                System.EventHandler<CalvaRio.PlanService.GetTemplatesCompletedEventArgs> h = this.oo;
                System.EventHandler<CalvaRio.PlanService.GetTemplatesCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // Delegate.Remove yields a new delegate or null and never alters h2, so after
                    // a failed swap h3 can simply be discarded.
                    System.EventHandler<CalvaRio.PlanService.GetTemplatesCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetTemplatesCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.oo, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// GetTemplateDataCompleted is backed by op and uses the same lock-free add and remove.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.GetTemplateDataCompletedEventArgs> GetTemplateDataCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.GetTemplateDataCompletedEventArgs> h = this.op;
                System.EventHandler<CalvaRio.PlanService.GetTemplateDataCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // The cast is needed because Delegate.Combine returns the base Delegate type.
                    // Both operands have this EventHandler type, so the combined delegate has it
                    // too.
                    System.EventHandler<CalvaRio.PlanService.GetTemplateDataCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetTemplateDataCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // A successful exchange returns h2 itself, which ends the loop after one pass
                    // in the uncontended case.
                    h = System.Threading.Interlocked.CompareExchange(ref this.op, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            remove {
                System.EventHandler<CalvaRio.PlanService.GetTemplateDataCompletedEventArgs> h = this.op;
                System.EventHandler<CalvaRio.PlanService.GetTemplateDataCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // The retry after a failed exchange starts from the chain returned by
                    // CompareExchange, not from a fresh read of op, which saves a second read.
                    System.EventHandler<CalvaRio.PlanService.GetTemplateDataCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetTemplateDataCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.op, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// GetLastExceptionCompleted is backed by oq. The accessors never block, and each failed
        /// pass means another thread's update to oq succeeded, so some caller always makes
        /// progress.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.GetLastExceptionCompletedEventArgs> GetLastExceptionCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.GetLastExceptionCompletedEventArgs> h = this.oq;
                System.EventHandler<CalvaRio.PlanService.GetLastExceptionCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.GetLastExceptionCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetLastExceptionCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // Under heavy contention this exchange may fail several times, but each
                    // failure only costs rebuilding h3 from the newer snapshot.
                    h = System.Threading.Interlocked.CompareExchange(ref this.oq, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            remove {
                System.EventHandler<CalvaRio.PlanService.GetLastExceptionCompletedEventArgs> h = this.oq;
                System.EventHandler<CalvaRio.PlanService.GetLastExceptionCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // Removing from null yields null, so unsubscribing from an event with no
                    // subscribers is a harmless no-op.
                    System.EventHandler<CalvaRio.PlanService.GetLastExceptionCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetLastExceptionCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.oq, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// GetLastExceptionMessageCompleted is backed by os and follows the same add and remove
        /// scheme.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.GetLastExceptionMessageCompletedEventArgs> GetLastExceptionMessageCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.GetLastExceptionMessageCompletedEventArgs> h = this.os;
                System.EventHandler<CalvaRio.PlanService.GetLastExceptionMessageCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // Each combine allocates a new delegate whose list is the old list plus value,
                    // so a subscribe costs time proportional to the number of existing handlers.
                    System.EventHandler<CalvaRio.PlanService.GetLastExceptionMessageCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetLastExceptionMessageCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.os, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            // The handler passed to remove must match the subscribed one by target and method. An
            // equal-looking but different lambda would not be found, and os would stay unchanged.
            remove {
                System.EventHandler<CalvaRio.PlanService.GetLastExceptionMessageCompletedEventArgs> h = this.os;
                System.EventHandler<CalvaRio.PlanService.GetLastExceptionMessageCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.GetLastExceptionMessageCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetLastExceptionMessageCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.os, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// GetDebugDataCompleted is backed by ot. Until a handler is removed here, the chain in ot
        /// keeps that handler's target object reachable.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.GetDebugDataCompletedEventArgs> GetDebugDataCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.GetDebugDataCompletedEventArgs> h = this.ot;
                System.EventHandler<CalvaRio.PlanService.GetDebugDataCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.GetDebugDataCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetDebugDataCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // When the exchange succeeds, ot holds h3 and h2 becomes unreferenced by this
                    // class.
                    h = System.Threading.Interlocked.CompareExchange(ref this.ot, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            remove {
                System.EventHandler<CalvaRio.PlanService.GetDebugDataCompletedEventArgs> h = this.ot;
                System.EventHandler<CalvaRio.PlanService.GetDebugDataCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // If ot changes between the read and the exchange, the removal is recomputed,
                    // so the result always reflects the chain as of the successful swap.
                    System.EventHandler<CalvaRio.PlanService.GetDebugDataCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetDebugDataCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.ot, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// SearchProductCompleted is backed by ou and uses the same compare-and-swap accessors.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.SearchProductCompletedEventArgs> SearchProductCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.SearchProductCompletedEventArgs> h = this.ou;
                System.EventHandler<CalvaRio.PlanService.SearchProductCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.SearchProductCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.SearchProductCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // This exchange is the only write to ou in these accessors, so readers of ou
                    // see either the old chain or the new one, never a partial update.
                    h = System.Threading.Interlocked.CompareExchange(ref this.ou, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            remove {
                System.EventHandler<CalvaRio.PlanService.SearchProductCompletedEventArgs> h = this.ou;
                System.EventHandler<CalvaRio.PlanService.SearchProductCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // A handler subscribed twice needs two removals to be fully detached, because
                    // each Remove takes out only one occurrence.
                    System.EventHandler<CalvaRio.PlanService.SearchProductCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.SearchProductCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.ou, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// GetProductsCompleted is backed by ov with the identical lock-free accessor pattern.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.GetProductsCompletedEventArgs> GetProductsCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.GetProductsCompletedEventArgs> h = this.ov;
                System.EventHandler<CalvaRio.PlanService.GetProductsCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.GetProductsCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetProductsCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // Expects ov to still hold h2; otherwise the value returned here becomes the
                    // base for the next attempt.
                    h = System.Threading.Interlocked.CompareExchange(ref this.ov, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            remove {
                System.EventHandler<CalvaRio.PlanService.GetProductsCompletedEventArgs> h = this.ov;
                System.EventHandler<CalvaRio.PlanService.GetProductsCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // Removing the final remaining handler turns h3 into null, and the exchange
                    // publishes that null into ov.
                    System.EventHandler<CalvaRio.PlanService.GetProductsCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetProductsCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.ov, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// GetCategoryTranslationByIdsCompleted is backed by ow. Add and remove on it are
        /// serialized only through the exchange below, not by a lock.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.GetCategoryTranslationByIdsCompletedEventArgs> GetCategoryTranslationByIdsCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.GetCategoryTranslationByIdsCompletedEventArgs> h = this.ow;
                System.EventHandler<CalvaRio.PlanService.GetCategoryTranslationByIdsCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.GetCategoryTranslationByIdsCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetCategoryTranslationByIdsCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // Combine never mutates h2, so h2 remains a valid expected value for this
                    // exchange even if several other threads are adding handlers at the same time.
                    h = System.Threading.Interlocked.CompareExchange(ref this.ow, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            remove {
                System.EventHandler<CalvaRio.PlanService.GetCategoryTranslationByIdsCompletedEventArgs> h = this.ow;
                System.EventHandler<CalvaRio.PlanService.GetCategoryTranslationByIdsCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // Remove keeps the remaining handlers in their original relative order.
                    // Example: A+B+C minus B gives A+C.
                    System.EventHandler<CalvaRio.PlanService.GetCategoryTranslationByIdsCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetCategoryTranslationByIdsCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.ow, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// GetProductTranslationByIdsCompleted is backed by ox and follows the same pattern.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.GetProductTranslationByIdsCompletedEventArgs> GetProductTranslationByIdsCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.GetProductTranslationByIdsCompletedEventArgs> h = this.ox;
                System.EventHandler<CalvaRio.PlanService.GetProductTranslationByIdsCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.GetProductTranslationByIdsCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetProductTranslationByIdsCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // On success the loop condition sees h equal to h2 by reference and exits.
                    h = System.Threading.Interlocked.CompareExchange(ref this.ox, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            remove {
                System.EventHandler<CalvaRio.PlanService.GetProductTranslationByIdsCompletedEventArgs> h = this.ox;
                System.EventHandler<CalvaRio.PlanService.GetProductTranslationByIdsCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // Removing a handler that is absent from ox returns h2 itself, so the exchange
                    // trivially succeeds and ox keeps the same reference.
                    System.EventHandler<CalvaRio.PlanService.GetProductTranslationByIdsCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetProductTranslationByIdsCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.ox, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// GetProductHazardTranslationByIdsCompleted is backed by oy with the same lock-free
        /// accessors.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.GetProductHazardTranslationByIdsCompletedEventArgs> GetProductHazardTranslationByIdsCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.GetProductHazardTranslationByIdsCompletedEventArgs> h = this.oy;
                System.EventHandler<CalvaRio.PlanService.GetProductHazardTranslationByIdsCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.GetProductHazardTranslationByIdsCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetProductHazardTranslationByIdsCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // The exchange both tests and publishes in one atomic step, so no other thread
                    // can slip in between the check and the write.
                    h = System.Threading.Interlocked.CompareExchange(ref this.oy, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            remove {
                System.EventHandler<CalvaRio.PlanService.GetProductHazardTranslationByIdsCompletedEventArgs> h = this.oy;
                System.EventHandler<CalvaRio.PlanService.GetProductHazardTranslationByIdsCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // Delegate.Remove compares handlers by target and method, not by reference, so
                    // a separately created delegate to the same method and target still removes
                    // the subscribed one.
                    System.EventHandler<CalvaRio.PlanService.GetProductHazardTranslationByIdsCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetProductHazardTranslationByIdsCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.oy, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// SearchProcessCompleted is backed by oz and uses the same add and remove loops.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.SearchProcessCompletedEventArgs> SearchProcessCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.SearchProcessCompletedEventArgs> h = this.oz;
                System.EventHandler<CalvaRio.PlanService.SearchProcessCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.SearchProcessCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.SearchProcessCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // If another thread removed a handler from oz in the meantime, this failed
                    // exchange retries on the shorter chain, so that removal is kept.
                    h = System.Threading.Interlocked.CompareExchange(ref this.oz, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            remove {
                System.EventHandler<CalvaRio.PlanService.SearchProcessCompletedEventArgs> h = this.oz;
                System.EventHandler<CalvaRio.PlanService.SearchProcessCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // Same removal step as the other events, applied to the chain read from oz.
                    System.EventHandler<CalvaRio.PlanService.SearchProcessCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.SearchProcessCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.oz, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// GetProcessesCompleted is backed by pa with identical accessor logic.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.GetProcessesCompletedEventArgs> GetProcessesCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.GetProcessesCompletedEventArgs> h = this.pa;
                System.EventHandler<CalvaRio.PlanService.GetProcessesCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.GetProcessesCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetProcessesCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // A successful exchange replaces pa with h3 in a single atomic write.
                    h = System.Threading.Interlocked.CompareExchange(ref this.pa, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            remove {
                System.EventHandler<CalvaRio.PlanService.GetProcessesCompletedEventArgs> h = this.pa;
                System.EventHandler<CalvaRio.PlanService.GetProcessesCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // When pa is null and value is not, Remove returns null and the chain remains
                    // empty.
                    System.EventHandler<CalvaRio.PlanService.GetProcessesCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetProcessesCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.pa, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// GetProcessesByNameCompleted is backed by pb and follows the shared compare-and-swap
        /// scheme.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.GetProcessesByNameCompletedEventArgs> GetProcessesByNameCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.GetProcessesByNameCompletedEventArgs> h = this.pb;
                System.EventHandler<CalvaRio.PlanService.GetProcessesByNameCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.GetProcessesByNameCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetProcessesByNameCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // On contention the returned chain seeds the next Combine, so handlers added
                    // by racing threads all end up in pb.
                    h = System.Threading.Interlocked.CompareExchange(ref this.pb, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            remove {
                System.EventHandler<CalvaRio.PlanService.GetProcessesByNameCompletedEventArgs> h = this.pb;
                System.EventHandler<CalvaRio.PlanService.GetProcessesByNameCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // Removes one occurrence of value from the snapshot of pb taken for this pass.
                    System.EventHandler<CalvaRio.PlanService.GetProcessesByNameCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetProcessesByNameCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.pb, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// GetProcessTranslationByIdsCompleted is backed by pd with the same accessor pattern.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.GetProcessTranslationByIdsCompletedEventArgs> GetProcessTranslationByIdsCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.GetProcessTranslationByIdsCompletedEventArgs> h = this.pd;
                System.EventHandler<CalvaRio.PlanService.GetProcessTranslationByIdsCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.GetProcessTranslationByIdsCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetProcessTranslationByIdsCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // Publishes the extended chain only if pd still references the snapshot h2.
                    h = System.Threading.Interlocked.CompareExchange(ref this.pd, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            remove {
                System.EventHandler<CalvaRio.PlanService.GetProcessTranslationByIdsCompletedEventArgs> h = this.pd;
                System.EventHandler<CalvaRio.PlanService.GetProcessTranslationByIdsCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // A null result here means value was the last subscriber of this event.
                    System.EventHandler<CalvaRio.PlanService.GetProcessTranslationByIdsCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetProcessTranslationByIdsCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.pd, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// GetProcessHazardTranslationByIdsCompleted is backed by pe and uses the same lock-free
        /// add and remove.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.GetProcessHazardTranslationByIdsCompletedEventArgs> GetProcessHazardTranslationByIdsCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.GetProcessHazardTranslationByIdsCompletedEventArgs> h = this.pe;
                System.EventHandler<CalvaRio.PlanService.GetProcessHazardTranslationByIdsCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.GetProcessHazardTranslationByIdsCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetProcessHazardTranslationByIdsCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // A failed exchange loops back with the current pe and combines again.
                    h = System.Threading.Interlocked.CompareExchange(ref this.pe, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            remove {
                System.EventHandler<CalvaRio.PlanService.GetProcessHazardTranslationByIdsCompletedEventArgs> h = this.pe;
                System.EventHandler<CalvaRio.PlanService.GetProcessHazardTranslationByIdsCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // Removal works on the snapshot of pe, and the exchange below checks that the
                    // snapshot is still current.
                    System.EventHandler<CalvaRio.PlanService.GetProcessHazardTranslationByIdsCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetProcessHazardTranslationByIdsCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.pe, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// GetProcessHazardTranslationByProcessIdsCompleted is backed by pf with the same pattern.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.GetProcessHazardTranslationByProcessIdsCompletedEventArgs> GetProcessHazardTranslationByProcessIdsCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.GetProcessHazardTranslationByProcessIdsCompletedEventArgs> h = this.pf;
                System.EventHandler<CalvaRio.PlanService.GetProcessHazardTranslationByProcessIdsCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.GetProcessHazardTranslationByProcessIdsCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetProcessHazardTranslationByProcessIdsCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // Atomic publish of the new chain into pf, retried on conflict.
                    h = System.Threading.Interlocked.CompareExchange(ref this.pf, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            remove {
                System.EventHandler<CalvaRio.PlanService.GetProcessHazardTranslationByProcessIdsCompletedEventArgs> h = this.pf;
                System.EventHandler<CalvaRio.PlanService.GetProcessHazardTranslationByProcessIdsCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // Removing from pf never throws for an unknown handler; the chain just stays
                    // the same.
                    System.EventHandler<CalvaRio.PlanService.GetProcessHazardTranslationByProcessIdsCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetProcessHazardTranslationByProcessIdsCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.pf, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// SearchHazardCompleted is backed by pg and follows the same compare-and-swap accessors.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.SearchHazardCompletedEventArgs> SearchHazardCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.SearchHazardCompletedEventArgs> h = this.pg;
                System.EventHandler<CalvaRio.PlanService.SearchHazardCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.SearchHazardCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.SearchHazardCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // Each pass either publishes h3 into pg or learns the newer chain to build on.
                    h = System.Threading.Interlocked.CompareExchange(ref this.pg, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            remove {
                System.EventHandler<CalvaRio.PlanService.SearchHazardCompletedEventArgs> h = this.pg;
                System.EventHandler<CalvaRio.PlanService.SearchHazardCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // Drops the last occurrence of value from the chain read from pg.
                    System.EventHandler<CalvaRio.PlanService.SearchHazardCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.SearchHazardCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.pg, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// GetTranslationsCompleted is backed by ph with identical add and remove logic.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.GetTranslationsCompletedEventArgs> GetTranslationsCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.GetTranslationsCompletedEventArgs> h = this.ph;
                System.EventHandler<CalvaRio.PlanService.GetTranslationsCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.GetTranslationsCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetTranslationsCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // The exchange succeeds only when ph still references h2, which guards against
                    // lost concurrent subscriptions.
                    h = System.Threading.Interlocked.CompareExchange(ref this.ph, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            remove {
                System.EventHandler<CalvaRio.PlanService.GetTranslationsCompletedEventArgs> h = this.ph;
                System.EventHandler<CalvaRio.PlanService.GetTranslationsCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // Same removal step, applied to the chain read from ph.
                    System.EventHandler<CalvaRio.PlanService.GetTranslationsCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetTranslationsCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.ph, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// GetTranslationsDummyCompleted is backed by pi and uses the same lock-free accessors.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.GetTranslationsDummyCompletedEventArgs> GetTranslationsDummyCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.GetTranslationsDummyCompletedEventArgs> h = this.pi;
                System.EventHandler<CalvaRio.PlanService.GetTranslationsDummyCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.GetTranslationsDummyCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetTranslationsDummyCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // On success pi holds the combined chain; otherwise the loop retries on the
                    // returned value.
                    h = System.Threading.Interlocked.CompareExchange(ref this.pi, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            remove {
                System.EventHandler<CalvaRio.PlanService.GetTranslationsDummyCompletedEventArgs> h = this.pi;
                System.EventHandler<CalvaRio.PlanService.GetTranslationsDummyCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // Removing value from a chain that lacks it returns h2, so pi keeps its
                    // current reference.
                    System.EventHandler<CalvaRio.PlanService.GetTranslationsDummyCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetTranslationsDummyCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.pi, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// GetForm1FieldsCompleted is backed by pj and follows the same compare-and-swap pattern.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.GetForm1FieldsCompletedEventArgs> GetForm1FieldsCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.GetForm1FieldsCompletedEventArgs> h = this.pj;
                System.EventHandler<CalvaRio.PlanService.GetForm1FieldsCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.GetForm1FieldsCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetForm1FieldsCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // Atomic swap of pj, retried until the expected snapshot matches.
                    h = System.Threading.Interlocked.CompareExchange(ref this.pj, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            remove {
                System.EventHandler<CalvaRio.PlanService.GetForm1FieldsCompletedEventArgs> h = this.pj;
                System.EventHandler<CalvaRio.PlanService.GetForm1FieldsCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // A sole subscriber's removal leaves pj null.
                    System.EventHandler<CalvaRio.PlanService.GetForm1FieldsCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetForm1FieldsCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.pj, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// GetWrittenProgramsCompleted is backed by pk with the same add and remove loops.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.GetWrittenProgramsCompletedEventArgs> GetWrittenProgramsCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.GetWrittenProgramsCompletedEventArgs> h = this.pk;
                System.EventHandler<CalvaRio.PlanService.GetWrittenProgramsCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.GetWrittenProgramsCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetWrittenProgramsCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // Any concurrent change to pk makes this exchange fail and triggers a rebuild
                    // from the returned chain.
                    h = System.Threading.Interlocked.CompareExchange(ref this.pk, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            remove {
                System.EventHandler<CalvaRio.PlanService.GetWrittenProgramsCompletedEventArgs> h = this.pk;
                System.EventHandler<CalvaRio.PlanService.GetWrittenProgramsCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // Removes one occurrence of value from the snapshot of pk.
                    System.EventHandler<CalvaRio.PlanService.GetWrittenProgramsCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetWrittenProgramsCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.pk, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
        
        /// <summary>
        /// GetPathogensCompleted is backed by pl and completes the set of events that share this
        /// lock-free accessor pattern.
        /// </summary>
        public event System.EventHandler<CalvaRio.PlanService.GetPathogensCompletedEventArgs> GetPathogensCompleted {
            add {
                System.EventHandler<CalvaRio.PlanService.GetPathogensCompletedEventArgs> h = this.pl;
                System.EventHandler<CalvaRio.PlanService.GetPathogensCompletedEventArgs> h2;
                do {
                    h2 = h;
                    System.EventHandler<CalvaRio.PlanService.GetPathogensCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetPathogensCompletedEventArgs>)(System.Delegate.Combine(h2, value)));
                    // Publishes the combined chain into pl, retrying if another thread changed it
                    // first.
                    h = System.Threading.Interlocked.CompareExchange(ref this.pl, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
            remove {
                System.EventHandler<CalvaRio.PlanService.GetPathogensCompletedEventArgs> h = this.pl;
                System.EventHandler<CalvaRio.PlanService.GetPathogensCompletedEventArgs> h2;
                do {
                    h2 = h;
                    // Removal from the chain read from pl; if value was the only handler, pl
                    // becomes null after the swap.
                    System.EventHandler<CalvaRio.PlanService.GetPathogensCompletedEventArgs> h3 = ((System.EventHandler<CalvaRio.PlanService.GetPathogensCompletedEventArgs>)(System.Delegate.Remove(h2, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this.pl, h3, h2);
                }
                    while ((object.ReferenceEquals(h, h2) != true));
            }
        }
    }
}
