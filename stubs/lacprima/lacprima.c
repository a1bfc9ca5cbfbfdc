/*
 * Stand-in for the calculation library LACprima.dll, which LAC loads at start (DllLoad) and calls
 * through the 13 exports below. Built as an ELF shared object named LACprima.dll beside LAC.exe.
 *
 * It computes the sound pressure level (dB SPL) and phase at a seat per third-octave band as the
 * coherent sum over the array's boxes: each box is a line source of its own height, placed and
 * aimed by SetBoxesCoords (feet), with spherical spreading, a baffle (tops only), air absorption
 * (ISO 9613-1, from SetRoomParams), the box's natural band limits and, unless SetDSP(0), the
 * processing of SetSpData's buffer: gain, delay, per-band EQ and the crossover (tops high-passed
 * at band iFrTop, subs low-passed at band iFrSub). Levels are power-averaged over five
 * frequencies inside each band.
 *
 * Coordinates (metres): [0] across, [1] horizontal with the array's front towards negative
 * values, [2] up; the origin is the array's reference point (top of the first box).
 * The array (SetSpData, SetBoxesCoords) is shared by all threads; seats, bands, DSP, room and
 * speaker position are per thread, because the program's background workers call at once.
 */
#include <math.h>
#include <string.h>
#include <complex.h>
#include <pthread.h>

#define NBOX 24
#define NBAND 27
#define NDATA 546       /* slots 0..545 that DLLInit fills */
#define NBOXF 13        /* floats of one Box record */
#define NSUB 5          /* frequencies per band */
#define FT2M 0.3048
#define VERSION 100

static const double Freq[NBAND] = { 20, 31.5, 40, 50, 63, 80, 100, 125, 160, 200, 250, 315, 400,
	500, 630, 800, 1000, 1250, 1600, 2000, 2500, 3150, 4000, 5000, 6300, 8000, 10000 };

/* The array, shared. */
static pthread_mutex_t Lock = PTHREAD_MUTEX_INITIALIZER;
static int Data[NDATA];
static float Coords[NBOX * NBOXF];
static unsigned Version = 1;

/* One box as the sums below use it. */
typedef struct {
	int top;                /* 1 top, 0 sub */
	double gain;            /* dB */
	double delay;           /* s */
	double eq[NBAND];       /* dB */
	double c[3];            /* centre of the front face */
	double n[3];            /* aim */
	double u[3];            /* along the face, top to bottom */
	double h;               /* face height, m */
	double lmax;            /* dB SPL at 1 m on axis */
} Src;

/* Per thread. */
static __thread Src TBox[NBOX];
static __thread int TNBox;
static __thread unsigned TVersion;
static __thread float Seat[3];
static __thread float Seat4[4][3];
static __thread int FrSub = 9, FrTop = 0;
static __thread int Dsp;
static __thread double Humid = 50.0, Temp = 20.0;
static __thread double SpPos[3], SpAng[3];

static int Clamp(int v, int lo, int hi)
{
	return v < lo ? lo : v > hi ? hi : v;
}

/* Rebuilds this thread's box table when the shared array has changed. */
static void Refresh(void)
{
	int b, j;
	pthread_mutex_lock(&Lock);
	if (TVersion == Version) {
		pthread_mutex_unlock(&Lock);
		return;
	}
	TNBox = Clamp(Data[2], 0, NBOX);
	for (b = 0; b < TNBox; b++) {
		Src *s = &TBox[b];
		const float *k = Coords + b * NBOXF;
		/* X_top_of_box, Y_top_of_box, X_bottom_of_box, Y_bottom_of_box (feet, X to the front) */
		double dx = (k[5] - k[3]) * FT2M, dy = (k[6] - k[4]) * FT2M;
		s->top = Data[90 + b] < 9;
		s->gain = -Data[34 + b] / 10.0;
		s->delay = Data[62 + b] / 1e6;
		for (j = 0; j < NBAND; j++) {
			int w = Data[118 + b * 7 + j / 4];
			s->eq[j] = (signed char)((unsigned)w >> (8 * (j % 4)));
		}
		s->c[0] = 0;
		s->c[1] = -(k[3] + k[5]) / 2 * FT2M;
		s->c[2] = (k[4] + k[6]) / 2 * FT2M;
		s->h = sqrt(dx * dx + dy * dy);
		if (s->h > 0) {
			s->u[0] = 0; s->u[1] = -dx / s->h; s->u[2] = dy / s->h;
			s->n[0] = 0; s->n[1] = dy / s->h; s->n[2] = dx / s->h;
		} else {
			s->u[0] = 0; s->u[1] = 0; s->u[2] = -1;
			s->n[0] = 0; s->n[1] = -1; s->n[2] = 0;
		}
		/* A taller box moves more air. */
		s->lmax = (s->top ? 130.0 : 132.0) + 10 * log10((s->h > 0.1 ? s->h : 0.1) / 0.3);
	}
	TVersion = Version;
	pthread_mutex_unlock(&Lock);
}

/* Air absorption in dB/m, ISO 9613-1 at standard pressure. */
static double AirAbs(double f)
{
	double T = Temp + 273.15, T0 = 293.15, T01 = 273.16;
	double psat = pow(10.0, -6.8346 * pow(T01 / T, 1.261) + 4.6151);
	double h = Humid * psat;
	double frO = 24 + 4.04e4 * h * (0.02 + h) / (0.391 + h);
	double frN = pow(T / T0, -0.5) * (9 + 280 * h * exp(-4.170 * (pow(T / T0, -1.0 / 3) - 1)));
	return 8.686 * f * f * (1.84e-11 * sqrt(T / T0) + pow(T / T0, -2.5) *
		(0.01275 * exp(-2239.1 / T) / (frO + f * f / frO) + 0.1068 * exp(-3352.0 / T) / (frN + f * f / frN)));
}

/* Second-order Butterworth sections; s = j f/fc. */
static double complex HiPass(double f, double fc)
{
	double complex s = I * f / fc;
	return s * s / (s * s + M_SQRT2 * s + 1);
}

static double complex LoPass(double f, double fc)
{
	double complex s = I * f / fc;
	return 1 / (s * s + M_SQRT2 * s + 1);
}

/* The seat in the array's own frame: SetSpPosition moves the array by SpPos and turns it by
 * SpAng (degrees): [0] tilt about the across axis, positive aiming up; [2] turn about the vertical. */
static void ToArray(const float *seat, double *q)
{
	double p[3], t = SpAng[0] * M_PI / 180, r = SpAng[2] * M_PI / 180, a, b;
	int i;
	for (i = 0; i < 3; i++)
		p[i] = seat[i] - SpPos[i];
	a = p[0] * cos(r) + p[1] * sin(r);
	b = -p[0] * sin(r) + p[1] * cos(r);
	p[0] = a; p[1] = b;
	a = p[1] * cos(t) - p[2] * sin(t);
	b = p[1] * sin(t) + p[2] * cos(t);
	q[0] = p[0]; q[1] = a; q[2] = b;
}

/* Level (dB SPL, not below 0), phase (degrees, at the band centre) and first arrival (ms) of band
 * iFr at one seat. */
static void Band(const float *seat, int iFr, int iFrSub, int iFrTop, int dsp,
	float *lev, float *pha, float *arrt)
{
	double q[3], c = 331.3 * sqrt(1 + Temp / 273.15), sum2 = 0, first = -1;
	double complex centre = 0;
	double fTop = Freq[Clamp(iFrTop, 0, NBAND - 1)], fSub = Freq[Clamp(iFrSub, 0, NBAND - 1)];
	int i, b;
	iFr = Clamp(iFr, 0, NBAND - 1);
	ToArray(seat, q);
	for (i = 0; i < NSUB; i++) {
		double f = Freq[iFr] * pow(2.0, (i - NSUB / 2) / 15.0), alpha = AirAbs(f);
		double complex p = 0;
		for (b = 0; b < TNBox; b++) {
			const Src *s = &TBox[b];
			double d[3], r, cs, sn, x, line, baffle, amp, t;
			double complex hf;
			int k;
			for (k = 0; k < 3; k++)
				d[k] = q[k] - s->c[k];
			r = sqrt(d[0] * d[0] + d[1] * d[1] + d[2] * d[2]);
			if (r < 0.1)
				r = 0.1;
			cs = (d[0] * s->n[0] + d[1] * s->n[1] + d[2] * s->n[2]) / r;
			sn = (d[0] * s->u[0] + d[1] * s->u[1] + d[2] * s->u[2]) / r;
			x = M_PI * f * s->h * sn / c;
			line = fabs(x) < 1e-9 ? 1 : sin(x) / x;
			baffle = s->top ? 1 - f / (f + 250) * (1 - cs) / 2 : 1;
			amp = s->lmax - alpha * r;
			t = r / c;
			/* the box's own band limits */
			hf = s->top ? HiPass(f, 60) : HiPass(f, 28) * LoPass(f, 300);
			if (dsp) {
				amp += s->gain + s->eq[iFr];
				t += s->delay;
				hf *= s->top ? HiPass(f, fTop) * HiPass(f, fTop) : LoPass(f, fSub) * LoPass(f, fSub);
			}
			p += pow(10.0, amp / 20) / r * line * baffle * hf * cexp(-I * 2 * M_PI * f * t);
			if (i == NSUB / 2 && (first < 0 || t < first))
				first = t;
		}
		sum2 += creal(p * conj(p));
		if (i == NSUB / 2)
			centre = p;
	}
	sum2 /= NSUB;
	*lev = sum2 > 1 ? (float)(10 * log10(sum2)) : 0.0f;
	*pha = (float)(carg(centre) * 180 / M_PI);
	*arrt = first < 0 ? 0.0f : (float)(first * 1000);
}

int GetVersionDLL(void)
{
	return VERSION;
}

/* Length of the parameter buffer; the program adds 8. */
int GetDataValue(void)
{
	return NDATA - 8;
}

void SetSpData(const int *buf)
{
	pthread_mutex_lock(&Lock);
	memcpy(Data, buf, sizeof Data);
	Version++;
	pthread_mutex_unlock(&Lock);
}

void SetBoxesCoords(const float *boxes)
{
	pthread_mutex_lock(&Lock);
	memcpy(Coords, boxes, sizeof Coords);
	Version++;
	pthread_mutex_unlock(&Lock);
}

/* Relative humidity (%) and temperature (Celsius). */
void SetRoomParams(const float *H, const float *T)
{
	Humid = *H;
	Temp = *T;
}

void SetSpPosition(const float *xyz, const float *ang)
{
	int i;
	for (i = 0; i < 3; i++) {
		SpPos[i] = xyz[i];
		SpAng[i] = ang[i];
	}
}

void SetSeatPosition(const float *xs)
{
	memcpy(Seat, xs, sizeof Seat);
}

void Set4SeatPosition(const float *xs1, const float *xs2, const float *xs3, const float *xs4)
{
	memcpy(Seat4[0], xs1, sizeof Seat4[0]);
	memcpy(Seat4[1], xs2, sizeof Seat4[1]);
	memcpy(Seat4[2], xs3, sizeof Seat4[2]);
	memcpy(Seat4[3], xs4, sizeof Seat4[3]);
}

/* The band (unused by GetCompFR, which does all 27) and the sub and top crossover bands. */
void SetFreqs(int iFr, int iFrSub, int iFrTop)
{
	(void)iFr;
	FrSub = iFrSub;
	FrTop = iFrTop;
}

/* 0 = no processing: boxes at full level, without gain, delay, EQ and crossover. */
void SetDSP(int nDSP)
{
	Dsp = nDSP;
}

/* All 27 bands at the seat of SetSeatPosition; *total is their power sum in dB. */
void GetCompFR(int nSp, float *lev, float *pha, float *total)
{
	double sum = 0;
	float arrt;
	int i;
	(void)nSp;
	Refresh();
	for (i = 0; i < NBAND; i++) {
		Band(Seat, i, FrSub, FrTop, Dsp, &lev[i], &pha[i], &arrt);
		if (lev[i] > 0)
			sum += pow(10.0, lev[i] / 10);
	}
	*total = sum > 1 ? (float)(10 * log10(sum)) : 0.0f;
}

/* Band iFr at the seat of SetSeatPosition. */
void GetCompFR1(int nSp, int iFr, int iFrSub, int iFrTop, float *lev, float *pha, float *arrt)
{
	(void)nSp;
	Refresh();
	Band(Seat, iFr, iFrSub, iFrTop, Dsp, lev, pha, arrt);
}

/* Band iFr at the four seats of Set4SeatPosition, one entry per seat. */
void GetCompFR4(int nSp, int iFr, int iFrSub, int iFrTop, float *lev, float *pha, float *arrt, int first)
{
	int i;
	(void)nSp;
	(void)first;
	Refresh();
	for (i = 0; i < 4; i++)
		Band(Seat4[i], iFr, iFrSub, iFrTop, Dsp, &lev[i], &pha[i], &arrt[i]);
}
