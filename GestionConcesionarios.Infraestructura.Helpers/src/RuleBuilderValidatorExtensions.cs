/*
 * Adds named, reusable FluentValidation rules for string length, number and date ranges, selection
 * checks, hour format and a failure callback. Each rule comes in two overloads. One extends
 * IRuleBuilderInitial, the builder returned right after RuleFor. The other extends
 * IRuleBuilderOptions, the builder returned after another rule. This lets the same rule start a
 * chain or follow any rule in it. Every method only forwards to built-in FluentValidation
 * validators and returns the builder for further chaining.
 */
using System;
using FluentValidation;
using FluentValidation.Internal;
using FluentValidation.Results;

namespace GestionConcesionarios.Infraestructura.Helpers
{
    public static class RuleBuilderValidatorExtensions
    {
        #region String size

        /// <summary>
        /// Verifica que el número de caracteres del input esté entre 0 y 50
        /// </summary>
        public static IRuleBuilderOptions<T, string> DefaultLength<T>(this IRuleBuilderOptions<T, string> ruleBuilder)
        {
            // Both bounds are inclusive: an empty string and one of exactly 50 characters pass,
            // while 51 characters fail.
            return ruleBuilder.Length(0, 50);
        }

        /// <summary>
        /// Verifica que el número de caracteres del input esté entre 0 y 50
        /// </summary>
        public static IRuleBuilderOptions<T, string> DefaultLength<T>(this IRuleBuilderInitial<T, string> ruleBuilder)
        {
            return ruleBuilder.Length(0, 50);
        }
        #endregion

        #region Number size
        public static IRuleBuilderOptions<T, decimal> Percentage<T>(this IRuleBuilderOptions<T, decimal> ruleBuilder)
        {
            // Two validators are chained: 0 and 100 pass, -1 fails the first check and 101 fails
            // the second.
            return ruleBuilder.GreaterThanOrEqualTo(0).LessThanOrEqualTo(100);
        }

        public static IRuleBuilderOptions<T, decimal> Percentage<T>(this IRuleBuilderInitial<T, decimal> ruleBuilder)
        {
            return ruleBuilder.GreaterThanOrEqualTo(0).LessThanOrEqualTo(100);
        }


        #endregion

        public static IRuleBuilderOptions<T, DateTime> DateRange<T>(this IRuleBuilderOptions<T, DateTime> ruleBuilder, System.Linq.Expressions.Expression<Func<T, DateTime >> endDateExpression)
        {
            // The end date is read from another property of the same validated object. Because the
            // check is strictly less than, equal start and end dates fail.
            return ruleBuilder.LessThan(endDateExpression);
        }

        public static IRuleBuilderOptions<T, DateTime> DateRange<T>(this IRuleBuilderInitial<T, DateTime> ruleBuilder, System.Linq.Expressions.Expression<Func<T, DateTime>> endDateExpression)
        {
            return ruleBuilder.LessThan(endDateExpression);
        }

        public static IRuleBuilderOptions<T, DateTime> DateRangeIncluding<T>(this IRuleBuilderOptions<T, DateTime> ruleBuilder, System.Linq.Expressions.Expression<Func<T, DateTime>> endDateExpression)
        {
            // Unlike DateRange, a start equal to the end passes here.
            return ruleBuilder.LessThanOrEqualTo(endDateExpression);
        }

        public static IRuleBuilderOptions<T, DateTime> DateRangeIncluding<T>(this IRuleBuilderInitial<T, DateTime> ruleBuilder, System.Linq.Expressions.Expression<Func<T, DateTime>> endDateExpression)
        {
            return ruleBuilder.LessThanOrEqualTo(endDateExpression);
        }

        #region Decimal

        public static IRuleBuilderOptions<T, decimal> Positive<T>(this IRuleBuilderOptions<T, decimal> ruleBuilder)
        {
            // Zero fails; NotNegative is the variant that lets zero through.
            return ruleBuilder.GreaterThan(0);
        }

        public static IRuleBuilderOptions<T, decimal> Positive<T>(this IRuleBuilderInitial<T, decimal> ruleBuilder)
        {
            return ruleBuilder.GreaterThan(0);
        }


        #endregion Decimal

        #region Decimal

        public static IRuleBuilderOptions<T, decimal> NotNegative<T>(this IRuleBuilderOptions<T, decimal> ruleBuilder)
        {
            // Zero passes, and only values below it fail.
            return ruleBuilder.GreaterThanOrEqualTo(0);
        }

        public static IRuleBuilderOptions<T, decimal> NotNegative<T>(this IRuleBuilderInitial<T, decimal> ruleBuilder)
        {
            return ruleBuilder.GreaterThanOrEqualTo(0);
        }

        #endregion Decimal

        #region Int32

        public static IRuleBuilderOptions<T, int> NotNegative<T>(this IRuleBuilderOptions<T, int> ruleBuilder)
        {
            return ruleBuilder.GreaterThanOrEqualTo(0);
        }

        public static IRuleBuilderOptions<T, int> NotNegative<T>(this IRuleBuilderInitial<T, int> ruleBuilder)
        {
            return ruleBuilder.GreaterThanOrEqualTo(0);
        }

        public static IRuleBuilderOptions<T, int> Positive<T>(this IRuleBuilderOptions<T, int> ruleBuilder)
        {
            return ruleBuilder.GreaterThan(0);
        }

        public static IRuleBuilderOptions<T, int> Positive<T>(this IRuleBuilderInitial<T, int> ruleBuilder)
        {
            return ruleBuilder.GreaterThan(0);
        }

        #endregion Int32

       
        #region Long

        /// <summary>
        /// Same check as Positive: 0, the default value of long, fails, as does any negative value.
        /// </summary>
        public static IRuleBuilderOptions<T, long> MustBeSelected<T>(this IRuleBuilderOptions<T, long> ruleBuilder)
        {
            return ruleBuilder.GreaterThan(0);
        }

        public static IRuleBuilderOptions<T, long> MustBeSelected<T>(this IRuleBuilderInitial<T, long> ruleBuilder)
        {
            return ruleBuilder.GreaterThan(0);
        }

        #endregion Long

        #region Int32

        public static IRuleBuilderOptions<T, int> MustBeSelected<T>(this IRuleBuilderOptions<T, int> ruleBuilder)
        {
            // Int32 version of the same check, so an int left at 0 fails.
            return ruleBuilder.GreaterThan(0);
        }

        public static IRuleBuilderOptions<T, int> MustBeSelected<T>(this IRuleBuilderInitial<T, int> ruleBuilder)
        {
            return ruleBuilder.GreaterThan(0);
        }

        #endregion Int32

        #region Action on failure

        public static IRuleBuilderOptions<T, TProperty> OnFailure<T, TProperty>(this IRuleBuilderOptions<T, TProperty> ruleBuilder, Action action)
        {
            // Configure assigns the callback on the rule as a whole, so it runs when that RuleFor
            // rule reports failures. A later OnFailure on the same rule replaces it. The two
            // values FluentValidation passes to the callback are ignored.
            return ruleBuilder.Configure(pr => pr.OnFailure = (_, __) => action());
        }

        public static IRuleBuilderInitial<T, TProperty> OnFailure<T, TProperty>(this IRuleBuilderInitial<T, TProperty> ruleBuilder, Action action)
        {
            return ruleBuilder.Configure(pr => pr.OnFailure = (_, __) => action());
        }
        #endregion

        #region IsHour

        public static IRuleBuilderOptions<T, string> IsHour<T>(this IRuleBuilderOptions<T, string> ruleBuilder)
        {
            // The pattern has no ^ or $ anchors, so it passes when any part of the text matches:
            // "09:15" and "at 23:59" pass. "24:00" and "9:15" fail, because the hour must be two
            // digits from 00 to 23.
            return ruleBuilder.Matches(@"([0-1][0-9]|2[0-3]):[0-5][0-9]");
        }

        public static IRuleBuilderOptions<T, string> IsHour<T>(this IRuleBuilderInitial<T, string> ruleBuilder)
        {
            return ruleBuilder.Matches(@"([0-1][0-9]|2[0-3]):[0-5][0-9]");
        }
        #endregion
    }
}
